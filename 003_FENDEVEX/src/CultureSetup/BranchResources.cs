/*
 * Sets the process's default thread culture and UI culture from the top-level branch's forced
 * culture name, and swallows any failure so startup carries on with whatever culture was already
 * in place.
 */
namespace CultureSetup
{
    using FENDEVEX.Hosting;
    using System.Globalization;
    using System.IO;

    internal class BranchResources
    {
        // Methods
        public static void ApplyForcedCulture()
        {
            try
            {
                string forceCultureName = AppHost.TopLevelBranchResource.ForceCultureName;
                string cultureCodeText = "";
                // There are three cases. An empty name forces zh-CN. VSTHEME reads a culture code
                // from a text file under the config root. Any other name except the literal below
                // is used directly as a culture name.
                if (!string.IsNullOrEmpty(forceCultureName))
                {
                    string str2 = forceCultureName;
                    if (str2 == "VSTHEME")
                    {
                        // ConfigPathRoot is joined without a separator, so it must end with one
                        // for the file to be found.
                        string cfgStorePath = AppHost.TopLevelBranchResource.ConfigPathRoot + "UICultureName.txt";
                        if (File.Exists(cfgStorePath))
                        {
                            cultureCodeText = File.ReadAllText(cfgStorePath);
                        }
                        // A missing or empty file leaves the culture unchanged.
                        if (!string.IsNullOrEmpty(cultureCodeText))
                        {
                            new CultureInfo(cultureCodeText).AsDefaultThreadCultureAndUICulture();
                        }
                    }
                    else if (str2 != "系统默认")
                    {
                        // An unknown culture name makes the CultureInfo constructor throw
                        // CultureNotFoundException; the empty catch absorbs it and the previous
                        // culture stays in place.
                        CultureInfo info3 = new CultureInfo(forceCultureName);
                        info3.AsDefaultThreadCultureAndUICulture();
                    }
                }
                else
                {
                    forceCultureName = "zh-CN";
                    CultureInfo info2 = new CultureInfo(forceCultureName);
                    info2.AsDefaultThreadCultureAndUICulture();
                }
            }
            catch
            {
            }
        }
    }
}
