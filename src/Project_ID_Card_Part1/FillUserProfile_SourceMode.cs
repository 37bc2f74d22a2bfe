/*
 * Sources for profile data: Manual, Series or Excel, numbered 0 to 2.
 */
namespace Project_ID_Card_Part1
{
    public enum FillUserProfile_SourceMode
    {
        Manual = 0,
        Series = 1,
        Excel = 2,
    }
}
