using System;
using System.Linq;

namespace Sunny.Robot.Helper
{
    public static class RobotHelper
    {
        /// <summary>
        /// The robot's commands in their declared order, one to a line; no stands for no command.
        /// </summary>
        public static string SeriaseComand2String()
        {
            return String.Join(Environment.NewLine, Enum.GetValues(typeof(RobotCommandType))
                .Cast<RobotCommandType>()
                .Where(c => c != RobotCommandType.no));
        }
    }
}
