/*
 * Copies values between two object models by member name using reflection, and fills the response
 * header of interface models. Map looks up a cached table of public members for the runtime type
 * of each side. It pairs members that have equal names and passes each value through TryConvert.
 * To and ToRsp build a fresh target first, and ToRsp then lets Fill overwrite the header members.
 * The member cache is static and shared by all callers under one lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using IXROREL.IFutureTrade.Models;

namespace FENDEVEX.Api.Future.IxvaLor
{
    /// <summary>
    /// 协议模型（IXROREL.Models）与接口模型（IXROREL.IFutureTrade.Models）之间的转换：
    /// 同名成员直接复制（枚举按数值，数值按类型转换），名称不同的成员由调用方另行赋值。
    /// </summary>
    public static class MLFieldConverter
    {
        /// <summary>
        /// Maps each runtime type to its name-to-member table. A type's table is built on its first
        /// lookup and is never rebuilt or cleared.
        /// </summary>
        private static readonly Dictionary<Type, Dictionary<string, MemberInfo>> stc_Members = new Dictionary<Type, Dictionary<string, MemberInfo>>();

        private static Dictionary<string, MemberInfo> GetMembers(Type type)
        {
            // Locking on the cache itself serializes building. Map reads the returned table
            // outside the lock, and the table is not changed after it is stored.
            lock (stc_Members)
            {
                if (!stc_Members.TryGetValue(type, out var members))
                {
                    members = new Dictionary<string, MemberInfo>();
                    foreach (var m in type.GetMembers(BindingFlags.Public | BindingFlags.Instance))
                    {
                        // Readonly fields are left out because they cannot be assigned, and
                        // indexers because they need arguments. Properties stay in whether or not
                        // they can be read or written; Map checks that per pair.
                        if ((m is FieldInfo f && !f.IsInitOnly) || (m is PropertyInfo p && p.GetIndexParameters().Length == 0))
                        {
                            // If GetMembers returns two members with one name, only the first is
                            // kept.
                            if (!members.ContainsKey(m.Name))
                                members.Add(m.Name, m);
                        }
                    }
                    stc_Members.Add(type, members);
                }
                return members;
            }
        }

        /// <summary>
        /// Only FieldInfo or PropertyInfo reach here, because GetMembers admits nothing else.
        /// </summary>
        private static Type MemberType(MemberInfo m) => m is FieldInfo f ? f.FieldType : ((PropertyInfo)m).PropertyType;

        /// <summary>
        /// 复制 source 中与 target 同名、类型可转换的成员
        /// </summary>
        public static T Map<T>(object source, T target)
        {
            // With a null on either side there is nothing to copy, and target comes back as given.
            if (source == null || target == null)
                return target;
            // Both tables come from runtime types, not from T, so a derived target's members are
            // reached even when T is a base type.
            var targetMembers = GetMembers(target.GetType());
            foreach (var pair in GetMembers(source.GetType()))
            {
                // Names match exactly and with case, so Username is never copied to UserID.
                if (!targetMembers.TryGetValue(pair.Key, out var to))
                    continue;
                var from = pair.Value;
                if (from is PropertyInfo fp && !fp.CanRead) continue;
                // A getter-only property, such as a list with no setter, is never written, so its
                // contents are not copied.
                if (to is PropertyInfo tp && !tp.CanWrite) continue;
                object value = from is FieldInfo ff ? ff.GetValue(source) : ((PropertyInfo)from).GetValue(source);
                // A value that cannot be converted is skipped silently, and the target member
                // keeps its current value.
                if (!TryConvert(value, MemberType(to), out var converted))
                    continue;
                if (to is FieldInfo tf) tf.SetValue(target, converted);
                else ((PropertyInfo)to).SetValue(target, converted);
            }
            return target;
        }

        private static bool TryConvert(object value, Type to, out object result)
        {
            result = null;
            // Null is accepted only for reference-type targets. A value-type target, Nullable
            // included, is reported as not convertible and keeps its value.
            if (value == null)
                return !to.IsValueType;
            var from = value.GetType();
            // An assignable value is passed through as the same reference, so a reference-typed
            // member ends up shared by source and target.
            if (to.IsAssignableFrom(from)) { result = value; return true; }
            if (to.IsEnum && (from.IsEnum || from.IsPrimitive))
            {
                // Enum.ToObject does not check that the number is a defined member. An int 2
                // becomes the member with value 2, or an unnamed 2. A double goes through
                // Convert.ToInt64, which rounds, so 2.5 gives 2.
                result = Enum.ToObject(to, Convert.ToInt64(value));
                return true;
            }
            if (to.IsPrimitive && (from.IsEnum || from.IsPrimitive))
            {
                // An enum goes through long first, so ChangeType sees a plain number: enum value 3
                // to double gives 3.0. A value that does not fit, such as long 5000000000 into
                // int, throws OverflowException, and Map does not catch it.
                result = Convert.ChangeType(from.IsEnum ? Convert.ToInt64(value) : value, to);
                return true;
            }
            // Decimal and string are not primitive, so string to int or decimal to double is
            // refused.
            return false;
        }

        /// <summary>
        /// 新建 T 并复制同名成员
        /// </summary>
        public static T To<T>(object source) where T : new()
        {
            // Members the source does not match keep whatever the parameterless constructor set.
            return Map(source, new T());
        }

        /// <summary>
        /// 应答头（请求ID、是否最后一条、错误）写入接口模型
        /// </summary>
        public static T Fill<T>(T field, IXROREL.Models.RspBaseInfo baseInfo) where T : RspErrBase
        {
            // A null baseInfo gives RequestId 0, blsLast true, and ErrorID 0 with a null message.
            field.RequestId = baseInfo?.RequestId ?? 0;
            field.blsLast = baseInfo?.blsLast ?? true;
            // A new RspErrInfo always replaces ErrInfo, including anything Map copied into it.
            field.ErrInfo = new RspErrInfo { ErrorID = baseInfo?.ErrInfo?.ErrorID ?? 0, ErrorMsg = baseInfo?.ErrInfo?.ErrorMsg };
            return field;
        }

        /// <summary>
        /// 新建接口模型：同名成员与应答头
        /// </summary>
        public static T ToRsp<T>(object source, IXROREL.Models.RspBaseInfo baseInfo) where T : RspErrBase, new()
        {
            // Fill runs after the by-name copy, so header values win over any same-named members
            // the source carried.
            return Fill(To<T>(source), baseInfo);
        }

        /// <summary>
        /// "yyyy-MM-dd HH:mm:ss" 拆成日期与时间
        /// </summary>
        public static void SplitDateTime(string dateTime, out string date, out string time)
        {
            // Null counts as empty, giving date "" and time "". The split is on every space: "A B
            // C" gives date "A" and time "B" and drops "C". Two spaces in a row give time "".
            var parts = (dateTime ?? "").Split(' ');
            date = parts[0];
            time = parts.Length > 1 ? parts[1] : "";
        }
    }
}
