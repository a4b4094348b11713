namespace Sunny.Robot
{
    public class HotKey
    {
        /// <summary>
        /// Where the hotkeys stand in the hotkey config file.
        /// </summary>
        public const string XPath = "/HotKeys/HotKey";

        public string Name { get; set; }
        public string PrimaryKey { get; set; }
        public string SecondKey { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; }
    }
}
