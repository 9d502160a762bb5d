/*
 * Strongly typed report class for the MRPSummaryNoCost.rpt layout, which the caching wrapper
 * creates on each CreateReport call. Each property is a read-only accessor that looks up a section
 * or a parameter field by a fixed position in the report definition, so the class itself stores no
 * state. All accessors are hidden from the property grid and from designer serialization.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace crystal
{
    /// <summary>
    /// Loading, rendering and export come from ReportClass; this subclass only names the embedded
    /// layout and exposes its parts.
    /// </summary>
    public class MRPSummaryNoCost : ReportClass
    {
        public MRPSummaryNoCost() { }

        public override string ResourceName
        {
            // The setter ignores assignments, so the layout resource is always this name.
            get => "MRPSummaryNoCost.rpt";
            set { }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection1
        {
            // Sections are fetched by index, so these accessors depend on the section order in the
            // .rpt file; reordering sections in the designer would shift every index below.
            get => ReportDefinition.Sections[0];
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection1
        {
            get => ReportDefinition.Sections[1];
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection2
        {
            // Detail section names do not follow index order: DetailSection2 is index 2,
            // DetailSection6 is index 3, and so on down to DetailSection1 at index 7. Use the
            // index, not the number in the name, to find a section.
            get => ReportDefinition.Sections[2];
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection6
        {
            get => ReportDefinition.Sections[3];
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection5
        {
            get => ReportDefinition.Sections[4];
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection4
        {
            get => ReportDefinition.Sections[5];
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection3
        {
            get => ReportDefinition.Sections[6];
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection1
        {
            get => ReportDefinition.Sections[7];
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection8
        {
            get => ReportDefinition.Sections[8];
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection7
        {
            get => ReportDefinition.Sections[9];
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection1
        {
            // The report footer sits at index 10, ahead of the page footer at index 11.
            get => ReportDefinition.Sections[10];
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageFooterSection1
        {
            get => ReportDefinition.Sections[11];
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ItemFrom
        {
            // Parameter fields are also positional: ItemFrom is index 0 and ItemTo is index 1,
            // matching the parameter order stored in the report.
            get => DataDefinition.ParameterFields[0];
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ItemTo
        {
            get => DataDefinition.ParameterFields[1];
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_DisplaySuggest
        {
            get => DataDefinition.ParameterFields[2];
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompCode
        {
            get => DataDefinition.ParameterFields[3];
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompName
        {
            get => DataDefinition.ParameterFields[4];
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_UserName
        {
            get => DataDefinition.ParameterFields[5];
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Language
        {
            // Language, at index 6, is the seventh and last parameter this class exposes.
            get => DataDefinition.ParameterFields[6];
        }
    }
}
