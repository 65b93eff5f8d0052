using System;
using System.Linq;
using System.Linq.Expressions;

namespace MelvinixDataLib
{
    /// <summary>
    /// Builds a Where predicate step by step; And invokes the second lambda on the first one's
    /// parameter, which LINQ to SQL translates.
    /// </summary>
    public static class PredicateBuilder
    {
        public static Expression<Func<T, bool>> True<T>()
        {
            return x => true;
        }

        public static Expression<Func<T, bool>> And<T>(this Expression<Func<T, bool>> left, Expression<Func<T, bool>> right)
        {
            Expression invoked = Expression.Invoke(right, left.Parameters.Cast<Expression>());
            return Expression.Lambda<Func<T, bool>>(Expression.AndAlso(left.Body, invoked), left.Parameters);
        }
    }
}
