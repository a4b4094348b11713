/*
 * Pins down RobotOperateObject's rules. An unset OperationType is read from Name by exact,
 * case-sensitive enum parsing that also accepts numbers. A value set to anything but NONE is kept.
 * XML serialization writes the plain fields but not ParametersString or OperationType.
 */
using System.IO;
using System.Xml.Serialization;
using Xunit;

namespace Sunny.Robot.Tests
{
    public class RobotOperateObjectTests
    {
        [Theory]
        [InlineData("URL", RobotOperateObjectType.URL)]
        [InlineData("url", RobotOperateObjectType.NONE)]
        [InlineData("2", RobotOperateObjectType.Folder)]
        public void OperationTypeComesFromName(string name, RobotOperateObjectType expected)
        {
            Assert.Equal(expected, new RobotOperateObject { Name = name }.OperationType);
        }

        [Fact]
        public void OperationTypeSetOtherThanNoneStays()
        {
            // EXE is set after Name is URL, so the explicit value has to win over the one the name
            // would give.
            RobotOperateObject obj = new RobotOperateObject { Name = "URL", OperationType = RobotOperateObjectType.EXE };
            Assert.Equal(RobotOperateObjectType.EXE, obj.OperationType);
        }

        [Fact]
        public void XmlLeavesOutParametersStringAndOperationType()
        {
            RobotOperateObject obj = new RobotOperateObject
            {
                Name = "URL", Format = "f", Description = "d", Enabled = true, Tool = "t", ParametersString = "p"
            };
            StringWriter writer = new StringWriter();
            new XmlSerializer(typeof(RobotOperateObject)).Serialize(writer, obj);
            string xml = writer.ToString();

            foreach (string element in new[] { "<Name>URL<", "<Format>f<", "<Description>d<", "<Enabled>true<", "<Tool>t<" })
            {
                Assert.Contains(element, xml);
            }
            Assert.DoesNotContain("ParametersString", xml);
            Assert.DoesNotContain("OperationType", xml);
        }
    }
}
