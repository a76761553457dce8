/*
 * Runs one theory case per entry in the global control list, leaving out the report viewer and the
 * mailer, and opens each screen by its control name. A case passes when the built control's type
 * name equals that name and no session messages were raised while the screen opened and closed.
 */
using BellaLix.Framework.DTO;
using BellaLix.Tests.Harness;
using Screen = BellaLix.Tests.Harness.Screen;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace BellaLix.Tests
{
    public class ScreenTests
    {
        public static IEnumerable<object[]> RegisteredScreens()
        {
            Session.Start();
            // The viewer and the mailer need the record their callers hand them.
            return GlobalClass.ControlList.Where(x => x.UIControlName != "ucReportViewer" && x.UIControlName != "ucEmail")
                .Select(x => new object[] { x.UIControlName });
        }

        [Theory]
        [MemberData(nameof(RegisteredScreens))]
        public void EveryRegisteredScreenOpensWithoutAnError(string controlName)
        {
            // Drains messages left from earlier work, so the final emptiness check counts only
            // those raised by this screen.
            Session.TakeMessages();
            using (Screen screen = Screen.Open(controlName))
            {
                Assert.Equal(controlName, screen.Control.GetType().Name);
            }
            Assert.Empty(Session.TakeMessages());
        }
    }
}
