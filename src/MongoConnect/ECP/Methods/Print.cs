namespace LansaTix.MongoConnect.ECP.Methods
{
    public static class Print
    {
        /// <summary>
        /// These template identifiers match the GalleLor Print values; edit both classes together.
        /// </summary>
        public const uint Header      = 710000673;
        public const uint HeaderChild = 710000676;
        public const uint HeaderAdult = 710000677;
        public const uint DrugBody    = 710000674;
        public const uint Footer      = 710000675;
    }
}
