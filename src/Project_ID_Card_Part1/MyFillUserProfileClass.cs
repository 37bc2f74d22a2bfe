using CustomControl.OrientAbleTextControls;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// The user-profile values of the open design: one holder for each profile field, kept for
    /// the whole process. The text fields are labels and the photo a picture element, so each
    /// carries its value together with its data-set or spreadsheet binding.
    /// </summary>
    static class MyFillUserProfileClass
    {
        static MyFillUserProfileClass()
        {
            Reset_FillUserProfile_Values();
        }

        public static bool FillUserProfileEnable { get; set; }
        public static bool ExcelBinding { get; set; }

        public static OrientedTextLabel FupName { get; private set; }
        public static OrientedTextLabel FupTitle { get; private set; }
        public static OrientedTextLabel FupCompanyName { get; private set; }
        public static OrientedTextLabel FupCompanySlogan { get; private set; }
        public static OrientedTextLabel FupAddress { get; private set; }
        public static OrientedTextLabel FupPhoneNo { get; private set; }
        public static OrientedTextLabel FupFaxNo { get; private set; }
        public static OrientedTextLabel FupEmailID { get; private set; }
        public static OrientedTextLabel FupWebsite { get; private set; }
        public static OrientedTextLabel FupUniqueNo { get; private set; }
        public static T_PicBox FupPhoto { get; private set; }

        /// <summary>
        /// Gives every profile field a fresh, empty and unbound holder.
        /// </summary>
        public static void Reset_FillUserProfile_Values()
        {
            FupName = New_Field();
            FupTitle = New_Field();
            FupCompanyName = New_Field();
            FupCompanySlogan = New_Field();
            FupAddress = New_Field();
            FupPhoneNo = New_Field();
            FupFaxNo = New_Field();
            FupEmailID = New_Field();
            FupWebsite = New_Field();
            FupUniqueNo = New_Field();
            FupPhoto = new T_PicBox();
        }

        private static OrientedTextLabel New_Field()
        {
            OrientedTextLabel Field = new OrientedTextLabel();
            Field.Text = string.Empty;
            return Field;
        }
    }
}
