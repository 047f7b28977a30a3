using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SOLRETOR.ERP.Repositories.Interface
{
    /// <summary>
    /// Reads and marks changes on one entity set; the unit of work saves them.
    /// </summary>
    public interface IRepository<T> where T : class
    {
        T First(Func<T, bool> predicate);
        T FirstOrDefault();
        T FirstOrDefault(int id);
        T FirstOrDefault(Func<T, bool> predicate);
        List<T> ToList();
        List<T> ToList(Expression<Func<T, bool>> predicate);
        void Insert(T entity);
        void Delete(T entity);
        void Delete(int id);
    }
}
