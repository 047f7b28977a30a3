/*
 * Records exceptions as text. Log turns an exception into message lines, keeps them in Message,
 * and appends them under a timestamp to exception.log in the application base directory. The
 * constructor creates that file empty if it is absent.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Validation;
using System.IO;
using System.Linq;

namespace SOLRETOR.ERP.Business 
{
    public class ExceptionLogger 
    { 
        readonly string PATH = AppDomain.CurrentDomain.BaseDirectory; 
        const string FILE_NAME = "exception.log"; 

        string _message;
        string _fullPath { get { return PATH + FILE_NAME; } }
        IEnumerable<string> _errors;

        public string Message { 
            get { 
                return _message; 
            } 
        }
        
        public ExceptionLogger() 
        { 
            _message = string.Empty;

            if (!File.Exists(_fullPath))
            {
                // The stream that File.Create returns is closed at once, so its handle does not
                // block the later appends.
                File.Create(_fullPath).Close();
            }
        }

        public void Log(Exception exception)
        {
            // A null exception writes nothing and leaves Message unchanged.
            if(exception == null) return;

            // A validation failure gives one "Property: message" line per error across all
            // entities. Any other exception gives its own message and then each inner one,
            // outermost first.
            if(exception is DbEntityValidationException)
            {
                var ex = (DbEntityValidationException) exception;

                _errors = ex.EntityValidationErrors.SelectMany(
                    x => x.ValidationErrors.Select(y => string.Format("{0}: {1}", y.PropertyName, y.ErrorMessage)));
            }
            else
            {
                var errs = new List<string>();

                while(exception != null)
                {
                    errs.Add(exception.Message);
                    exception = exception.InnerException;
                }
                
                _errors = errs;
            }

            _message = string.Join(Environment.NewLine, _errors);

            WriteLog();
        }

        void WriteLog()
        {
            var log = DateTime.Now.ToString("dd.MM.yyyy HH:mm:sss") + Environment.NewLine + _message + Environment.NewLine;
            File.AppendAllText(_fullPath, log);
        }
    }
}
