/*
 * Checks the system constants service, resolved through a Unity container holding an event
 * aggregator and a test logger, against a table giving each control type's default colour and
 * curve style. It also checks that the test-sample defaults agree with the TestSample row, that
 * StandardColors returns a new 20-entry list on every read, and that an undefined control type
 * makes both lookups throw.
 */
using System;
using Elvarel.Infrastructure.Services;
using Elvarel.ObjectModel.DataTypes;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using Ralsatra.ApplicationFramework.Foundation.Logging;
using Xunit;

namespace Elvarel.Infrastructure.Tests
{
    public class SystemConstantsServiceTests
    {
        [Fact]
        public void GivesDefaultColourAndStylePerControlTypeAndFreshStandardColors()
        {
            // Both instances are registered before Resolve so that Unity can supply them to the
            // service when it builds it.
            var container = new UnityContainer();
            container.RegisterInstance<IEventAggregator>(new EventAggregator());
            container.RegisterInstance<IRalsatraLoggerFacade>(new TestLogger());
            container.RegisterType<ISystemConstantsService, SystemConstantsService>();
            var service = container.Resolve<ISystemConstantsService>();

            // Each tuple holds a control type, its expected colour packed as 0xRRGGBB and its
            // expected curve style; Rgb packs the service's colour the same way, so the two
            // compare as plain ints.
            var cases = new[]
            {
                Tuple.Create(ControlType.PositiveControl, 0xE0003C, CurveStyle.DoubleDerivative),
                Tuple.Create(ControlType.ReferenceControl, 0xE0003C, CurveStyle.Linear),
                Tuple.Create(ControlType.NegativeControl, 0xE0003C, CurveStyle.Romboid),
                Tuple.Create(ControlType.NoTemplateControl, 0xE0003C, CurveStyle.Romboid),
                Tuple.Create(ControlType.ExtractionControl, 0x000000, CurveStyle.TrianglePoint),
                Tuple.Create(ControlType.GenericControl, 0x000000, CurveStyle.Dotted),
                Tuple.Create(ControlType.Standard, 0x00FF00, CurveStyle.DoubleDerivative),
                Tuple.Create(ControlType.TestSample, 0x1562AD, CurveStyle.LinearDerivative),
                Tuple.Create(ControlType.NotAssigned, 0x000000, CurveStyle.Solid),
                Tuple.Create(ControlType.FailsQc, 0xE0003C, CurveStyle.Linear),
                Tuple.Create(ControlType.ExternalControl, 0x000000, CurveStyle.Dotted),
            };
            foreach (var c in cases)
            {
                Assert.Equal(c.Item2, Rgb(service.GetControlSampleDefaultColor(c.Item1)));
                Assert.Equal(c.Item3, service.GetControlSampleDefaultCurveStyle(c.Item1));
            }

            // The dedicated test-sample properties must match the TestSample row of the table
            // above.
            Assert.Equal(0x1562AD, Rgb(service.TestSampleDefaultColor));
            Assert.Equal(CurveStyle.LinearDerivative, service.TestSampleDefaultCurveStyle);

            var colors = service.StandardColors;
            // Clearing the list from one read must leave the next read untouched, so the service
            // builds a fresh list each time and the count stays 20.
            colors.Clear();
            Assert.Equal(20, service.StandardColors.Count);
            Assert.Equal(0xC00000, Rgb(service.StandardColors[0]));

            // 999 is no defined ControlType member, and both lookups must throw instead of falling
            // back to a default.
            Assert.Throws<ArgumentOutOfRangeException>(() => service.GetControlSampleDefaultColor((ControlType)999));
            Assert.Throws<ArgumentOutOfRangeException>(() => service.GetControlSampleDefaultCurveStyle((ControlType)999));
        }

        /// <summary>
        /// Puts Red in bits 16–23, Green in bits 8–15 and Blue in bits 0–7: Red 0x15, Green 0x62
        /// and Blue 0xAD give 0x150000 | 0x6200 | 0xAD = 0x1562AD.
        /// </summary>
        private static int Rgb(RgbColor color)
        {
            return (color.Red << 16) | (color.Green << 8) | color.Blue;
        }
    }
}
