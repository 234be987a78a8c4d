/*
 * Localization contracts and a fallback localizer. StringLocalizer<T> asks a factory for a
 * localizer keyed by T. When there is no factory, or it or its localizer gives null, the name
 * itself is returned as the text and marked not found. LocalizedString converts implicitly to its
 * Value, so it can be used where a string is expected.
 */
using System;
using System.Collections.Generic;

namespace FENDEVEX.Hosting.Localization
{
    /// <summary>
    /// 本地化后的文字；找不到资源时 Value 就是 Name
    /// </summary>
    public class LocalizedString
    {
        public LocalizedString(string name, string value, bool resourceNotFound = false)
        {
            this.Name = name;
            // A null value falls back to the name, so Value is null only when the name is null as
            // well.
            this.Value = value ?? name;
            this.ResourceNotFound = resourceNotFound;
        }

        public string Name { get; }
        public string Value { get; }
        public bool ResourceNotFound { get; }

        public static implicit operator string(LocalizedString localizedString) => localizedString?.Value;

        public override string ToString() => Value;
    }

    public interface IStringLocalizer
    {
        LocalizedString this[string name] { get; }
        LocalizedString this[string name, params object[] arguments] { get; }
    }

    public interface IStringLocalizer<out T> : IStringLocalizer
    {
    }

    public interface IStringLocalizerFactory
    {
        IStringLocalizer Create(Type resourceSource);
    }

    /// <summary>
    /// 以 T 为资源来源的本地化器；没有工厂（或工厂不给）时原样返回名称
    /// </summary>
    public class StringLocalizer<T> : IStringLocalizer<T>
    {
        private readonly IStringLocalizer m_Localizer;

        public StringLocalizer(IStringLocalizerFactory factory)
        {
            m_Localizer = factory?.Create(typeof(T));
        }

        /// <summary>
        /// A localizer that answers null is treated like a missing one.
        /// </summary>
        public LocalizedString this[string name] => m_Localizer?[name] ?? new LocalizedString(name, name, true);

        /// <summary>
        /// With no localizer the name serves as the format string: name "{0} lots" with argument 3
        /// gives "3 lots".
        /// </summary>
        public LocalizedString this[string name, params object[] arguments]
            => m_Localizer?[name, arguments] ?? new LocalizedString(name, string.Format(name, arguments), true);
    }

    public static class StringLocalizer
    {
        public static IStringLocalizer<T> Create<T>() => AppHost.CreateStringLocalizer<T>();
    }
}
