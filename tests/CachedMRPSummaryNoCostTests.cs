/*
 * Checks, through the ICachedReport interface, that a CachedMRPSummaryNoCost sited in a Container
 * keeps a fixed cache policy whatever its setters are given. It also checks that there is no
 * customized cache key, and that each CreateReport call gives a new MRPSummaryNoCost sharing the
 * component's Site.
 */
using System;
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using Xunit;

namespace crystal.Tests
{
    public class CachedMRPSummaryNoCostTests
    {
        [Fact]
        public void CacheGetsAFixedPolicyAndANewSitedReportEachCall()
        {
            Container container = new Container();
            CachedMRPSummaryNoCost component = new CachedMRPSummaryNoCost();
            // Without the container, Site stays null and the NotNull assert fails.
            container.Add(component);
            ICachedReport cached = component;

            // These values are the opposite of the expected ones, so the asserts below show that
            // the setters leave the getters' results unchanged.
            cached.IsCacheable = false;
            cached.ShareDBLogonInfo = true;
            cached.CacheTimeOut = TimeSpan.Zero;
            ReportDocument first = cached.CreateReport();
            ReportDocument second = cached.CreateReport();

            Assert.True(cached.IsCacheable);
            Assert.False(cached.ShareDBLogonInfo);
            Assert.Equal(CachedReportConstants.DEFAULT_TIMEOUT, cached.CacheTimeOut);
            Assert.Null(cached.GetCustomizedCacheKey(new RequestContext()));
            Assert.IsType<MRPSummaryNoCost>(first);
            Assert.IsType<MRPSummaryNoCost>(second);
            Assert.NotSame(first, second);
            Assert.NotNull(component.Site);
            Assert.Same(component.Site, first.Site);
            Assert.Same(component.Site, second.Site);
        }
    }
}
