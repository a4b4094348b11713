/*
 * Lists the three search match scopes: word, line and section.
 */
using System.Windows.Forms;
using Sunny.Lib;
using Sunny.Lib.Xml;
using System.Xml.Serialization;
using System.Net.NetworkInformation;

namespace Sunny.Robot.Helper
{
    public enum SearchMatchType
    {
        Word = 0,
        Line = 1,
        Section = 2
    }
}
