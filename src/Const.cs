/*
 * Holds shared settings and enumerations: the hot-key configuration path, the modifier and letter
 * choices offered for hot keys, and enumerations for text styles, docking sides and robot command
 * types.
 */
using System;
using System.IO;

namespace Sunny.Robot
{
    public static class Const
    {
        /// <summary>
        /// Built once from the application base directory, so the Config folder is found beside the
        /// executable whatever the working directory is.
        /// </summary>
        public static readonly string HotKey_ConfigFile_FullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "HotKey.xml");

        public static readonly string[] PrimaryKeyList = { "Alt", "Ctrl", "Shift" };

        public static readonly string[] SecondKeyList = { "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M",
            "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z" };
    }

    public enum TextStyle
    {
        Default = 0,
        QuestionHeader = 1,
        QuestionContent = 2,
        AnswerHeader = 3,
        AnswerContentNomal = 4,
        AnswerContentFolder = 5,
        AnswerContentScript = 6,
        AnswerContentEXE = 7
    }

    public enum Enu_FormDockStyle
    {
        None = 0,
        Left = 1,
        Top = 2,
        Right = 3,
        Bottom = 4
    }

    public enum RobotCommandType
    {
        no = 0,
        sr = 1,
        cl = 2,
        hp = 3,
        ls = 4
    }
}
