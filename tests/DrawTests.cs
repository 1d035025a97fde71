/*
 * Drives the running form through the shared App fixture: it types members, picks a mode, presses
 * the draw button (button4) and checks the counts, the visible tables and the seating. The tests
 * share one app and run one at a time, so each sets its own members and mode first.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace braderel.Tests
{
    /// <summary>Members, table counts per mode, and the draw without roulette.</summary>
    [Collection("app")]
    public class DrawTests
    {
        readonly App app;
        public DrawTests(App app) { this.app = app; }

        string[] Counts()
        {
            return app.Get(() => new[] { "textNinzu", "text4nin", "text3nin", "textAmari" }.Select(n => app.Ctl<TextBox>(n).Text).ToArray());
        }

        /// <summary>
        /// Each row gives the mode, the members typed, and then the expected entrant, four-seat,
        /// three-seat and leftover counts and the number of visible tables. For example, mode 0
        /// with 103 members expects 100 counted at 25 four-seat tables.
        /// </summary>
        [Theory]
        [InlineData(0, 10, "10", "1", "2", "0", 3)]
        [InlineData(0, 5, "5", "1", "0", "1", 1)]
        [InlineData(0, 103, "100", "25", "0", "0", 25)]
        [InlineData(1, 10, "10", "0", "3", "1", 3)]
        [InlineData(1, 80, "75", "0", "25", "0", 25)]
        [InlineData(2, 10, "10", "2", "0", "2", 2)]
        [InlineData(3, 5, "5", "2", "0", "1", 2)]
        [InlineData(3, 53, "50", "25", "0", "0", 25)]
        public void Members_CountTablesPerModeAndShowOnlyThoseInUse(int mode, int members, string ninzu, string taku4, string taku3, string amari, int tables)
        {
            app.Members(members, mode);
            Assert.Equal(new[] { ninzu, taku4, taku3, amari }, Counts());
            Assert.Equal(tables, app.VisibleTables());
            Assert.True(app.Get(() => app.Ctl<Button>("button4").Enabled));
        }

        [Fact]
        public void Members_TooFewForATable_DisableTheDraw()
        {
            // In mode 0, two members fill no table, so both are leftovers and the draw stays off.
            app.Members(2, 0);
            Assert.Equal(new[] { "2", "0", "0", "2" }, Counts());
            Assert.False(app.Get(() => app.Ctl<Button>("button4").Enabled));
        }

        [Theory]
        [InlineData(0, 10, new[] { 4, 3, 3 })]
        [InlineData(1, 10, new[] { 3, 3, 3 })]
        [InlineData(2, 10, new[] { 4, 4 })]
        [InlineData(3, 5, new[] { 2, 2 })]
        public void Draw_SeatsEachMemberOnceInTheTablesInUse(int mode, int members, int[] seats)
        {
            app.Members(members, mode);
            app.Roulette(false);
            app.Click("button4");

            // All 25 lists are read so that unused tables are also checked to be blank.
            string[][] tables = app.Tables(25);
            for (int t = 0; t < 25; t++)
            {
                // For example, mode 0 expects {4,3,3}: table 0 has 4 names and then blanks.
                int n = t < seats.Length ? seats[t] : 0;
                Assert.All(tables[t].Take(n), name => Assert.NotEqual("", name));
                Assert.All(tables[t].Skip(n), name => Assert.Equal("", name));
            }
            string[] seated = tables.SelectMany(r => r).Where(s => s != "").ToArray();
            // Equal lengths prove that no name is seated twice. Mode 1 seats 9 of 10, leaving one
            // member out.
            Assert.Equal(seated.Length, seated.Distinct().Count());
            Assert.Equal(seats.Sum(), seated.Length);
            Assert.All(seated, s => Assert.Contains(s, Enumerable.Range(1, members).Select(i => "m" + i)));
            Assert.True(app.Get(() => app.Ctl<Button>("button4").Enabled && app.Ctl<RichTextBox>("memberArea").Enabled));
        }

        [Fact]
        public void Draw_IsRandom()
        {
            app.Members(10, 0);
            app.Roulette(false);
            app.Click("button4");
            // The names of the first three tables, blanks included, serve as the fingerprint. The
            // test fails only if all 21 draws match it.
            string first = string.Join(",", app.Tables(3).SelectMany(r => r));
            for (int i = 0; i < 20; i++)
            {
                app.Click("button4");
                if (string.Join(",", app.Tables(3).SelectMany(r => r)) != first) return;
            }
            Assert.Fail("21 draws gave the same seating");
        }
    }
}
