/*
 * Builds, once for each TIn/TOut pair in the static constructor, a compiled delegate that creates
 * a new TOut and copies matching public properties and fields from a TIn. Each target member reads
 * the source member with the same name, or the name given by its TransColumnAttribute. Members of
 * equal type are assigned directly. Members of differing type go through the Convert method that
 * getMethodName picks. Members with no source member or no chosen conversion keep their default
 * values. Trans only invokes the cached delegate, so the reflection work is paid once per generic
 * pair.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace MainProduct.Model
{
    /// <summary>
    /// 利用expression的方式快速将对象进行映射，此方法效率很高, 暂时在SqliteModelBase中没有使用此方法，因为有外部类型值。
    /// </summary>
    public partial class ExpressionGenericMapper<TIn, TOut>
    {
        /// <summary>
        /// Shared by every call for this TIn/TOut pair and set only by the static constructor.
        /// </summary>
        private static Func<TIn, TOut> _FUNC;
        static ExpressionGenericMapper()
        {
            ParameterExpression param = Expression.Parameter(typeof(TIn), "p");
            /*  2012-5-4  新增： 根据TransColumnAttribute属性值，获取目标类属性值与源类的对应属性值   */
            List<MemberBinding> bindings = new List<MemberBinding>();
            //属性的赋值
            PropertyInfo[] targetPis = typeof(TOut).GetProperties();
            foreach (PropertyInfo tarPi in targetPis)
            {
                // A target property without a setter cannot be bound, so it keeps its own value.
                if (!tarPi.CanWrite) continue;
                string srcPropertyName = tarPi.Name;
                PropertyInfo sPi;
                string sMethod = null;
                //根据Attribute属性赋值
                if (tarPi.IsDefined(typeof(TransColumnAttribute), true))
                {
                    srcPropertyName = (tarPi.GetCustomAttributes(typeof(TransColumnAttribute), true)[0] as TransColumnAttribute).Column;
                }
                // Target properties are matched only against source properties, never against
                // source fields.
                if (typeof(TIn).GetProperty(srcPropertyName) != null) //源对象有此属性
                {
                    sPi = typeof(TIn).GetProperty(srcPropertyName);
                    Type t = sPi.PropertyType;
                    Type tarT = tarPi.PropertyType;
                    if (t != tarT)
                    {
                        // Example: a long source mapped to an int target picks "ToInt32", so the
                        // binding becomes Convert.ToInt32(p.X) through the overload that takes a
                        // long.
                        sMethod = getMethodName(tarT);
                        if (!string.IsNullOrEmpty(sMethod))
                        {
                            MethodInfo mi = typeof(Convert).GetMethod(sMethod, new Type[] { t });
                            Expression exp = Expression.Call(null, mi, Expression.Property(param, sPi.GetGetMethod()));

                            MemberBinding mb = Expression.Bind(tarPi, exp);  //绑定属性
                            bindings.Add(mb);
                        }
                    }
                    else//类型相同直接赋值
                    {
                        Expression exp = Expression.Property(param, sPi);
                        MemberBinding mb = Expression.Bind(tarPi, exp);  //绑定属性
                        bindings.Add(mb);
                    }
                }
            }
            /*  2012-5-4  新增： 根据TransColumnAttribute属性值，获取目标类字段值与源类的对应字段值   */
            FieldInfo[] targetFis = typeof(TOut).GetFields();
            for (int i = 0; i < targetFis.Length; i++)
            {
                FieldInfo targetFi = targetFis[i];
                string srcFieldName = targetFi.Name;
                FieldInfo sFi;
                string sMethod = null;
                //根据Attribute属性赋值
                if (targetFi.IsDefined(typeof(TransColumnAttribute), true))
                {
                    srcFieldName = (targetFi.GetCustomAttributes(typeof(TransColumnAttribute), true)[0] as TransColumnAttribute).Column;
                }
                // Target fields are matched only against source fields.
                if (typeof(TIn).GetField(srcFieldName) != null)   //源对象是一个字段
                {
                    sFi = typeof(TIn).GetField(srcFieldName);
                    Type t = sFi.FieldType;
                    Type tarT = targetFi.FieldType;
                    Expression exp = Expression.Field(param, sFi);
                    if (t != tarT)
                    {
                        sMethod = getMethodName(tarT);
                        if (!string.IsNullOrEmpty(sMethod))
                        {
                            MethodInfo mi = typeof(Convert).GetMethod(sMethod, new Type[] { t });
                            Expression finalExp = Expression.Call(null, mi, Expression.Field(param, sFi));
                            MemberBinding mb = Expression.Bind(targetFi, finalExp);  //绑定属性
                            bindings.Add(mb);
                        }
                    }
                    else
                    {
                        MemberBinding mb = Expression.Bind(targetFi, exp);  //绑定属性
                        bindings.Add(mb);
                    }
                }
            }
            // Expression.New needs a parameterless constructor when TOut is a class. Property
            // bindings come before field bindings because of the order in which they were
            // collected.
            _FUNC = Expression.Lambda<Func<TIn, TOut>>(
                Expression.MemberInit(
                Expression.New(typeof(TOut)),
                bindings.ToArray()), param).Compile();

        }



        /// <summary>
        /// Chooses by target type only. Any other type returns null, and that member is not bound.
        /// </summary>
        private static string getMethodName(Type type)
        {
            string sMethod = null;
            if (type == typeof(float))
                sMethod = "ToSingle";
            else if (type == typeof(int))
                sMethod = "ToInt32";
            else if (type == typeof(UInt32))
                sMethod = "ToUInt32";
            else if (type == typeof(Int64))
                sMethod = "ToInt64";
            else if (type == typeof(ulong))
                sMethod = "ToUInt64";
            return sMethod;
        }
        /// <summary>
        /// Each call returns a new TOut built by the cached delegate.
        /// </summary>
        public static TOut Trans(TIn t)
        {
            return _FUNC(t);
        }
    }
}
