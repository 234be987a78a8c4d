/*
 * Builds string localizers backed by ResourceManager. Create forms a base name from the assembly
 * name, the optional ResourcesPath and the type's name relative to the assembly, and each
 * localizer looks names up under that base name. When a name is not found, or a lookup comes after
 * the resource has proved missing, the name itself comes back flagged as not found.
 */
using System;
using System.Resources;
using FENDEVEX.Hosting.Localization;

namespace FENDEVEX.Main.ServiceImp.Localization
{
    public class LocalizationOptions
    {
        /// <summary>Folder of the localization resources, relative to the assembly's root namespace.</summary>
        public string ResourcesPath { get; set; }
    }

    /// <summary>
    /// Localizers over the .resources embedded beside each type (root namespace + ResourcesPath +
    /// type name). A name that no resource holds comes back as itself.
    /// </summary>
    public class ResourceManagerStringLocalizerFactory : IStringLocalizerFactory
    {
        private readonly LocalizationOptions options;

        public ResourceManagerStringLocalizerFactory(LocalizationOptions options)
        {
            // Null options are accepted; ResourcesPath is then null and the base name gets no
            // folder part.
            this.options = options ?? new LocalizationOptions();
        }

        public IStringLocalizer Create(Type resourceSource)
        {
            var assembly = resourceSource.Assembly;
            string root = assembly.GetName().Name;
            // Slashes of either kind become dots, so "Resources/Ui" turns into "Resources.Ui.".
            string path = string.IsNullOrEmpty(options.ResourcesPath) ? string.Empty : options.ResourcesPath.Replace('/', '.').Replace('\\', '.') + ".";
            // Example: assembly FENDEVEX, type FENDEVEX.Main.Foo and ResourcesPath "Resources"
            // give the base name "FENDEVEX.Resources.Main.Foo". A type outside the assembly's
            // namespace keeps its full name.
            string typeName = resourceSource.FullName.StartsWith(root + ".") ? resourceSource.FullName.Substring(root.Length + 1) : resourceSource.FullName;
            return new ResourceManagerStringLocalizer(new ResourceManager(root + "." + path + typeName, assembly));
        }

        private class ResourceManagerStringLocalizer : IStringLocalizer
        {
            private readonly ResourceManager resourceManager;
            /// <summary>
            /// Set the first time the manifest resource proves missing; every later lookup then
            /// returns null without asking the ResourceManager again.
            /// </summary>
            private bool missing;

            public ResourceManagerStringLocalizer(ResourceManager resourceManager)
            {
                this.resourceManager = resourceManager;
            }

            private string Find(string name)
            {
                // Null and empty names are not looked up and count as not found.
                if (missing || string.IsNullOrEmpty(name)) return null;
                try
                {
                    return resourceManager.GetString(name);
                }
                catch (MissingManifestResourceException)
                {
                    missing = true;
                    return null;
                }
            }

            public LocalizedString this[string name]
            {
                get
                {
                    string value = Find(name);
                    // The third argument is true when no resource held the name.
                    return new LocalizedString(name, value ?? name, value == null);
                }
            }

            public LocalizedString this[string name, params object[] arguments]
            {
                get
                {
                    string value = Find(name);
                    // When the name is missing, the arguments are formatted into the name itself,
                    // so "Count {0}" with 3 gives "Count 3".
                    return new LocalizedString(name, string.Format(value ?? name, arguments), value == null);
                }
            }
        }
    }
}
