// Stand-in for Cinch's ObservableHelper: only the members this program calls.
using System;
using System.ComponentModel;
using System.Linq.Expressions;

namespace Cinch
{
    public static class ObservableHelper
    {
        /// <summary>
        /// Makes PropertyChangedEventArgs named after the property that the lambda reads.
        /// </summary>
        public static PropertyChangedEventArgs CreateArgs<T>(Expression<Func<T, object>> propertyExpression)
        {
            return new PropertyChangedEventArgs(((MemberExpression)propertyExpression.Body).Member.Name);
        }
    }
}
