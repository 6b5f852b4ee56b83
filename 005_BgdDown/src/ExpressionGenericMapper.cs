/*
 * Copies values from a TIn object into a new TOut object by matching member names, using one
 * delegate that is built and compiled once for each TIn/TOut pair. The static constructor walks
 * TOut's public properties and then its public fields. For each, it finds the same-named public
 * member on TIn and adds it to a single member-initialization expression. Trans only calls the
 * compiled delegate. TOut members with no matching source member keep their default values.
 */
namespace BgdDown
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Runtime.CompilerServices;

    public class ExpressionGenericMapper<TIn, TOut>
    {
        /// <summary>
        /// Set once by the static constructor before any Trans call can run; each closed generic
        /// type has its own delegate.
        /// </summary>
        private static Func<TIn, TOut> _FUNC;

        [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static ExpressionGenericMapper()
        {
            ParameterExpression expression = Expression.Parameter(typeof(TIn), "t");
            List<MemberBinding> list = new List<MemberBinding>();

            PropertyInfo[] properties = typeof(TOut).GetProperties();
            for (int i = 0; i < properties.Length; i++)
            {
                PropertyInfo property = properties[i];
                string column = property.Name;
                // A TransColumnAttribute on the target member changes which source name is looked
                // up, so a property Total marked with Column "Amount" reads TIn.Amount; only the
                // first such attribute is used.
                if (property.IsDefined(typeof(TransColumnAttribute), true))
                {
                    column = (property.GetCustomAttributes(typeof(TransColumnAttribute), true)[0] as TransColumnAttribute).Column;
                }
                if (typeof(TIn).GetProperty(column) == null)
                {
                    continue;
                }

                PropertyInfo sourceProperty = typeof(TIn).GetProperty(column);
                Type sourceType = sourceProperty.PropertyType;
                Type targetType = property.PropertyType;
                Expression valueExpression = Expression.Property(expression, sourceProperty);
                // When the source and target types differ, the value must go through the Convert
                // method named by getMethodName that takes the source type; if no name comes back,
                // the member is skipped instead of bound.
                if (sourceType != targetType)
                {
                    string methodName = getMethodName(targetType);
                    if (string.IsNullOrEmpty(methodName))
                    {
                        continue;
                    }
                    MethodInfo method = typeof(Convert).GetMethod(methodName, new Type[] { sourceType });
                    valueExpression = Expression.Call(null, method, new Expression[] { Expression.Property(expression, sourceProperty.GetGetMethod()) });
                }
                list.Add(Expression.Bind(property, valueExpression));
            }

            FieldInfo[] fields = typeof(TOut).GetFields();
            for (int i = 0; i < fields.Length; i++)
            {
                FieldInfo field = fields[i];
                string name = field.Name;
                if (field.IsDefined(typeof(TransColumnAttribute), true))
                {
                    name = (field.GetCustomAttributes(typeof(TransColumnAttribute), true)[0] as TransColumnAttribute).Column;
                }
                if (typeof(TIn).GetField(name) == null)
                {
                    continue;
                }

                FieldInfo sourceField = typeof(TIn).GetField(name);
                Type sourceFieldType = sourceField.FieldType;
                Type targetFieldType = field.FieldType;
                Expression fieldExpression = Expression.Field(expression, sourceField);
                if (sourceFieldType != targetFieldType)
                {
                    string methodName = getMethodName(targetFieldType);
                    if (string.IsNullOrEmpty(methodName))
                    {
                        continue;
                    }
                    MethodInfo method = typeof(Convert).GetMethod(methodName, new Type[] { sourceFieldType });
                    fieldExpression = Expression.Call(null, method, new Expression[] { Expression.Field(expression, sourceField) });
                }
                list.Add(Expression.Bind(field, fieldExpression));
            }

            // Expression.New needs a public parameterless constructor on TOut; without one the
            // static constructor throws, and every later use of this type pair fails with a
            // TypeInitializationException.
            _FUNC = Expression.Lambda<Func<TIn, TOut>>(Expression.MemberInit(Expression.New(typeof(TOut)), list.ToArray()), new ParameterExpression[] { expression }).Compile();
        }

        [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string getMethodName(Type type)
        {
            // Returning null here means every member whose source and target types differ is
            // skipped.
            return null;
        }

        [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static TOut Trans(TIn t)
        {
            // If at least one member is bound, a null reference-type t makes the delegate throw
            // NullReferenceException.
            return _FUNC(t);
        }

        [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ExpressionGenericMapper()
        {
        }
    }
}
