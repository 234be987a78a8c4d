/*
 * Sixteen read-only properties, SkinInfo1 through SkinInfo16, each return a fixed pair of strings.
 * The class holds no fields and its constructor does nothing, so every instance yields the same
 * values. Each getter builds a new two-element array on every call, so a caller that changes the
 * array it gets does not affect later calls.
 */
namespace DevExpress.UserSkins
{
    public class FENDEVEXSkin
    {

        /// <summary>
        /// The empty constructor sets nothing, because no property reads instance state.
        /// </summary>
        public FENDEVEXSkin()
        {
        }

        /// <summary>
        /// Index 0 holds a mixed-case name and index 1 holds a lowercase string ending in a dot.
        /// </summary>
        public string[] SkinInfo1
        {
            get { return new string[] { "MyPartByVS2013Dark", "mypartbyvs2013dark." }; }
        }
        public string[] SkinInfo2
        {
            // Index 1 is not always index 0 in lowercase: "IxvaLorDark" pairs with "mlindark.".
            get { return new string[] {"IxvaLorDark", "mlindark."}; }
        }

        public string[] SkinInfo3
        {
            get { return new string[] { "IxvaLorSilver", "mlinsilver." }; }
        }
        public string[] SkinInfo4
        {
            get { return new string[] {"IxvaLorDarkSpecial", "mlindarkspecial."}; }
        }

        public string[] SkinInfo5
        {
            get { return new string[] { "IxvaLorSilverSpecial", "mlinsilverspecial." }; }
        }
        public string[] SkinInfo6
        {
            get { return new string[] {"IxvaLorBabyBlue", "mlinbabyblue."}; }
        }

        public string[] SkinInfo7
        {
            get { return new string[] { "IxvaLorBabyBlueSpecial", "mlinbabybluespecial." }; }
        }
        public string[] SkinInfo8
        {
            get { return new string[] {"IxvaLorNewWhite", "mlinnewwhite."}; }
        }

        public string[] SkinInfo9
        {
            get { return new string[] {"IxvaLorNewDark", "mlinnewdark."}; }
        }
        public string[] SkinInfo10
        {
            // Here index 1 is index 0 in lowercase plus a dot: "MLOffice2016Dark" becomes
            // "mloffice2016dark.".
            get { return new string[] { "MLOffice2016Dark", "mloffice2016dark." }; }
        }
        public string[] SkinInfo11
        {
            get { return new string[] {"IxvaLorSevenClassic", "mlinsevenclassic."}; }
        }
        public string[] SkinInfo12
        {
            get { return new string[] { "MyPartByDevExDarkStyle", "mypartbydevexdarkstyle." }; }
        }

        public string[] SkinInfo13
        {
            get { return new string[] { "IxvaLorXGJWhite", "mlinxgjwhite." }; }
        }
        
        public string[] SkinInfo14
        {
            get { return new string[] { "IxvaLorXGJWhiteSpecial", "mlinxgjwhitespecial." }; }
        }
        public string[] SkinInfo15
        {
            get { return new string[] { "IxvaLorJianDark", "mlinjiandark." }; }
        }

        /// <summary>
        /// The numbering runs from 1 to 16 with no gaps.
        /// </summary>
        public string[] SkinInfo16
        {
            get { return new string[] { "IxvaLorJianDarkSpecial", "mlinjiandarkspecial." }; }
        }
    }
}
