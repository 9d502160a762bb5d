// Stand-in for the Crystal Reports runtime. It holds only the members that the report classes
// call, and reads only the section and parameter field names of a report's embedded plain-text
// layout. No rendering, printing, export, database or viewer.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    /// <summary>
    /// This stub's ReportDocument adds nothing to Component. The Crystal Reports ReportDocument
    /// also loads, exports and prints reports, so code using those members will not build against
    /// this stub.
    /// </summary>
    public class ReportDocument : Component { }

    public abstract class ReportClass : ReportDocument
    {
        private ReportDefinition reportDefinition;
        private DataDefinition dataDefinition;

        public virtual string ResourceName { get; set; }

        public ReportDefinition ReportDefinition
        {
            get { Load(); return reportDefinition; }
        }

        public DataDefinition DataDefinition
        {
            get { Load(); return dataDefinition; }
        }

        /// <summary>
        /// Reads the layout embedded under the report type's namespace and ResourceName once: one
        /// "Section name" or "Parameter name" line an item, in the report's order.
        /// </summary>
        private void Load()
        {
            if (reportDefinition != null)
                return;
            Stream stream = GetType().Assembly.GetManifestResourceStream(GetType(), ResourceName)
                ?? throw new InvalidOperationException(
                    "Report layout not found: " + GetType().Namespace + "." + ResourceName);
            List<Section> sections = new List<Section>();
            List<IParameterField> fields = new List<IParameterField>();
            using (StreamReader reader = new StreamReader(stream))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string[] item = line.Trim().Split(' ', 2);
                    if (item[0] == "Section")
                        sections.Add(new Section(item[1]));
                    else if (item[0] == "Parameter")
                        fields.Add(new ParameterFieldDefinition(item[1]));
                    else if (item[0] != "")
                        throw new FormatException(ResourceName + ": unknown layout line: " + line);
                }
            }
            dataDefinition = new DataDefinition(fields);
            reportDefinition = new ReportDefinition(sections);
        }
    }

    public class ReportDefinition
    {
        internal ReportDefinition(List<Section> sections) => Sections = sections;

        public IReadOnlyList<Section> Sections { get; }
    }

    public class DataDefinition
    {
        internal DataDefinition(List<IParameterField> fields) => ParameterFields = fields;

        public IReadOnlyList<IParameterField> ParameterFields { get; }
    }

    public class Section
    {
        internal Section(string name) => Name = name;

        public string Name { get; }
    }

    internal class ParameterFieldDefinition : IParameterField
    {
        internal ParameterFieldDefinition(string name) => Name = name;

        public string Name { get; }
    }
}

namespace CrystalDecisions.Shared
{
    public interface IParameterField
    {
        string Name { get; }
    }

    public class ExportOptions { }

    public class RequestContext { }
}

namespace CrystalDecisions.ReportSource
{
    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport();
        string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request);
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromMinutes(2);
    }
}
