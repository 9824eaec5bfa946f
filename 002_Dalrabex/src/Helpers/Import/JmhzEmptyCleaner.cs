namespace Dalrabex.Helpers.Import
{
    public static class JmhzEmptyCleaner
    {
        /// <summary>
        /// Odstraní z objektu JMHZ prázdné kolekce, aby se nezapisovaly do XML.
        /// </summary>
        public static void Clean(object jmhz)
        {
            Program.RemoveEmptyCollections(jmhz);
        }
    }
}
