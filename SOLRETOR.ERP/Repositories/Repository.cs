using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using SOLRETOR.ERP.Repositories.Interface;

namespace SOLRETOR.ERP.Repositories
{
    /// <summary>
    /// Entity Framework repository over the set of T in a context. Insert and Delete only mark
    /// the change; nothing is stored before the context's SaveChanges.
    /// </summary>
    public class Repository<T> : IRepository<T> where T : class
    {
        protected DbContext Context { get; }
        protected DbSet<T> Set { get; }

        public Repository(DbContext context)
        {
            Context = context;
            Set = context.Set<T>();
        }

        /// <summary>
        /// The predicate runs in memory on the rows streamed from the database.
        /// </summary>
        public virtual T First(Func<T, bool> predicate)
        {
            return Set.First(predicate);
        }

        public virtual T FirstOrDefault()
        {
            return Set.FirstOrDefault();
        }

        /// <summary>
        /// The record with this key, or null.
        /// </summary>
        public virtual T FirstOrDefault(int id)
        {
            return Set.Find(id);
        }

        public virtual T FirstOrDefault(Func<T, bool> predicate)
        {
            return Set.FirstOrDefault(predicate);
        }

        public virtual List<T> ToList()
        {
            return Set.ToList();
        }

        public virtual List<T> ToList(Expression<Func<T, bool>> predicate)
        {
            return Set.Where(predicate).ToList();
        }

        public virtual void Insert(T entity)
        {
            Set.Add(entity);
        }

        public virtual void Delete(T entity)
        {
            Set.Remove(entity);
        }

        public virtual void Delete(int id)
        {
            Set.Remove(Set.Find(id));
        }
    }
}
