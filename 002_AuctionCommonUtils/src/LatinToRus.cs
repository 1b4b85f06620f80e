namespace CommonUtils.Localization
{
    public static class LatinToRus
    {
        private const string Latin = "AaBCcEeHKMOoPpTXxy";
        private const string Russian = "АаВСсЕеНКМОоРрТХху";

        /// <summary>
        /// The text with each Latin letter that looks like a Russian one replaced by that Russian
        /// letter, so that text typed in a mixed layout reads as Russian ("Дa" becomes "Да").
        /// </summary>
        public static string TranslateLatinToRus(this string text)
        {
            char[] chars = text.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                int latin = Latin.IndexOf(chars[i]);
                if (latin >= 0)
                    chars[i] = Russian[latin];
            }
            return new string(chars);
        }
    }
}
