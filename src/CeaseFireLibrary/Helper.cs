namespace CeaseFireLibrary
{
    public static class Helper
    {
        // "Name [Code]" gives Code; a text without brackets comes back trimmed.
        public static string GetCode(string text)
        {
            int start = text.LastIndexOf('[');
            int end = text.LastIndexOf(']');
            // A ']' before the last '[' counts as no brackets, keeping the Substring length
            // non-negative.
            if (start < 0 || end < start)
            {
                return text.Trim();
            }
            return text.Substring(start + 1, end - start - 1).Trim();
        }
    }
}
