namespace Project_ID_Card_Part1
{
    /// <summary>SKELETON</summary>
    static class Class_MyPdf
    {
        public static string GetShortPath(string path) { return path; }
    }
}
