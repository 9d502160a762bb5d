/*
 * Uses reflection over the public properties of MRPSummaryNoCost, picked by exact property type.
 * It checks that each Section property returns the section with the property's name. It also
 * checks that each IParameterField property returns the field named like the property minus its
 * "Parameter_" prefix.
 */
using System.Linq;
using System.Reflection;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Xunit;

namespace crystal.Tests
{
    public class MRPSummaryNoCostTests
    {
        /// <summary>
        /// Compares property types exactly, so properties typed as a subtype are not picked.
        /// </summary>
        private static PropertyInfo[] PropertiesOf<T>() =>
            typeof(MRPSummaryNoCost).GetProperties().Where(p => p.PropertyType == typeof(T)).ToArray();

        [Fact]
        public void EachSectionPropertyGivesTheSectionOfItsName()
        {
            MRPSummaryNoCost report = new MRPSummaryNoCost();
            // Setting another name first shows the report keeps its own resource name whatever is
            // assigned.
            report.ResourceName = "Other.rpt";

            Assert.Equal("MRPSummaryNoCost.rpt", report.ResourceName);
            // 12 sections and 7 parameter fields, the same counts the example program lists.
            Assert.Equal(12, PropertiesOf<Section>().Length);
            foreach (PropertyInfo property in PropertiesOf<Section>())
                Assert.Equal(property.Name, ((Section)property.GetValue(report)).Name);
        }

        [Fact]
        public void EachParameterPropertyGivesTheFieldOfItsName()
        {
            MRPSummaryNoCost report = new MRPSummaryNoCost();

            Assert.Equal(7, PropertiesOf<IParameterField>().Length);
            foreach (PropertyInfo property in PropertiesOf<IParameterField>())
                Assert.Equal(property.Name, "Parameter_" + ((IParameterField)property.GetValue(report)).Name);
        }
    }
}
