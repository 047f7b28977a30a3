/*
 * Forwards generic select, insert, update, delete and save calls to one SqlServerContext built
 * from the connection string. All of them work on that same context, and Save returns the
 * context's int result.
 */
using SOLRETOR.ERP.DataAccess.CustomORM;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;


namespace SOLRETOR.ERP.Business
{
    public class SqlServerProxy
    {
        SqlServerContext _context;


        public SqlServerProxy(string connectionString)
        {
            _context = new SqlServerContext(connectionString);
        }


        public List<T> Select<T>() where T : class, new()
        {
            return _context.Select<T>();
        }

        public void Insert<T>(T entity) where T : class, new()
        {
            _context.Insert(entity);
        }

        /// <summary>
        /// Insert runs first, and SetForeignKey is applied to what it returns, with source and
        /// selector passed on unchanged.
        /// </summary>
        public void Insert<T, T2, TSelect>(T entity, IEnumerable<T2> source, Expression<Func<T2, TSelect>> selector)
            where T : class, new() where T2 : class, new()
        {
            _context.Insert(entity).SetForeignKey(source, selector);
        }

        /// <summary>
        /// Each update and delete call gets a new QueryTranslator along with the after callback.
        /// </summary>
        public void Update<T>(T entity, Action<T> after) where T : class, new()
        {
            _context.Update(entity, after, new QueryTranslator());
        }

        public void Delete<T>(T entity, Action<T> after) where T : class, new()
        {
            _context.Delete(entity, after, new QueryTranslator());
        }

        public int Save()
        {
            return _context.Save();
        }
    }
}
