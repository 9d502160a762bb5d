/*
 * Acts toward a CachedMRPSummaryNoCost the way a cache would, and writes the results to the
 * console. It sites the component in a Container, prints its cache policy and key, and creates two
 * reports to compare. It then lists the section and parameter field names of the first report.
 */
using System;
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using crystal;

// Plays the report cache's part: it asks a sited CachedMRPSummaryNoCost for its policy and reports.
Container container = new Container();
CachedMRPSummaryNoCost component = new CachedMRPSummaryNoCost();
// Adding the component to a container gives it a non-null Site. Without this, the Site check below
// would compare null with null.
container.Add(component);
ICachedReport cached = component;

Console.WriteLine("IsCacheable: " + cached.IsCacheable);
Console.WriteLine("ShareDBLogonInfo: " + cached.ShareDBLogonInfo);
Console.WriteLine("CacheTimeOut: " + cached.CacheTimeOut);
// A null key prints as "none".
Console.WriteLine("Cache key: " + (cached.GetCustomizedCacheKey(new RequestContext()) ?? "none"));

ReportDocument first = cached.CreateReport();
ReportDocument second = cached.CreateReport();
// Each CreateReport call should build a new report, so the two references are expected to differ.
Console.WriteLine("Two distinct reports: " + !ReferenceEquals(first, second));
Console.WriteLine("Both share the component's Site: " + (first.Site == component.Site && second.Site == component.Site));

// The cast throws InvalidCastException if CreateReport returns anything other than an
// MRPSummaryNoCost.
MRPSummaryNoCost report = (MRPSummaryNoCost)first;
// Names are printed in the order of this array, which is not numeric order for the detail
// sections.
Section[] sections =
{
    report.ReportHeaderSection1, report.PageHeaderSection1, report.DetailSection2, report.DetailSection6,
    report.DetailSection5, report.DetailSection4, report.DetailSection3, report.DetailSection1,
    report.DetailSection8, report.DetailSection7, report.ReportFooterSection1, report.PageFooterSection1,
};
IParameterField[] fields =
{
    report.Parameter_ItemFrom, report.Parameter_ItemTo, report.Parameter_DisplaySuggest, report.Parameter_CompCode,
    report.Parameter_CompName, report.Parameter_UserName, report.Parameter_Language,
};
foreach (Section section in sections)
    Console.WriteLine("Section: " + section.Name);
foreach (IParameterField field in fields)
    Console.WriteLine("Parameter field: " + field.Name);
