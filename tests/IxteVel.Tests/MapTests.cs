/*
 * Drives the map tab of a freshly opened page with the host's click, right-click, draw, pick and
 * show commands, and checks the map's extent, the selection layer's count and the infoShow list of
 * found states. Each test starts at the full extent with nothing selected, and commands within a
 * test build on the state the earlier ones left. A drawing tool chosen with 点, 线, 面 or 框 stays
 * active, so several shapes can be drawn in a row, each replacing the previous selection.
 */
using Xunit;

namespace IxteVel.Tests
{
    /// <summary>
    /// M1-M6: the map tab, zooming from the toolbar and the right-click menu, selecting states by
    /// point, line, polygon and rectangle, clearing the selection and the time slider.
    /// </summary>
    public class MapTests : PageTest
    {
        /// <summary>
        /// Each extent ends in a space so that Contains matches the last coordinate whole, and not
        /// as the prefix of a longer number such as 45.5.
        /// </summary>
        private const string Full = "Extent=-114.05,31.33,-94.6,45 ";
        /// <summary>
        /// Keeps the full extent's centre (-104.325, 38.165) at a quarter of its size: width 19.45
        /// / 4 = 4.8625, height 13.67 / 4 = 3.4175.
        /// </summary>
        private const string ZoomedIn = "Extent=-106.75625,36.45625,-101.89375,39.87375 ";
        /// <summary>
        /// Same centre at twice the full size: width 19.45 * 2 = 38.9, height 13.67 * 2 = 27.34, so
        /// this is one zoom-out from the full extent.
        /// </summary>
        private const string ZoomedOut = "Extent=-123.775,24.495,-84.875,51.835 ";

        public MapTests(Backend backend) : base(backend) { }

        [Fact]
        public void MapTabShowsTheMapOnItsSelectionLayer()
        {
            string shown = Do("click 地图数据", "show MapDataMain");
            Assert.Contains("TabItem Map Header=\"\" (selected)", shown);
            Assert.Contains("Map map " + Full, shown);
            Assert.Contains("selectionLayer.Selected=0", shown);
        }

        [Fact]
        public void ToolbarZoomsInOutAndToTheFullExtent()
        {
            // Each step expects a result measured from the full extent, so 全 must restore it
            // before the zoom-out is checked.
            Assert.Contains(ZoomedIn, Do("click +", "show map"));
            Assert.Contains(Full, Do("click 全", "show map"));
            Assert.Contains(ZoomedOut, Do("click -", "show map"));
        }

        [Fact]
        public void RightClickMenuZoomsAndClosesOnAClickOutside()
        {
            Assert.Contains("Zoom in", Do("rclick map 10 20", "show"));
            // A click outside closes the menu without zooming, so the extent is still the full
            // one.
            string shown = Do("click outside", "show");
            Assert.DoesNotContain("[Popup]", shown);
            Assert.Contains(Full, shown);

            // Choosing a menu item also closes the popup, and Full screen returns to the full
            // extent that Zoom out then starts from.
            shown = Do("rclick map 10 20", "click Zoom in", "show");
            Assert.DoesNotContain("[Popup]", shown);
            Assert.Contains(ZoomedIn, shown);
            Assert.Contains(Full, Do("rclick map 10 20", "click Full screen", "show map"));
            Assert.Contains(ZoomedOut, Do("rclick map 10 20", "click Zoom out", "show map"));
        }

        [Fact]
        public void PointSelectsTheStateUnderItAndAMissClearsTheSelection()
        {
            string shown = Do("click 点", "draw -105 39", "show map", "show infoShow");
            Assert.Contains("selectionLayer.Selected=1", shown);
            Assert.Contains("查询到以下各州：", shown);
            Assert.Contains("Colorado", shown);

            // Drawing again replaces the selection; a point on no state leaves the count at 0 and
            // infoShow with only its heading.
            shown = Do("draw -80 30", "show map", "show infoShow");
            Assert.Contains("selectionLayer.Selected=0", shown);
            Assert.Contains("TextBlock infoShow \"查询到以下各州：\"", shown);
        }

        [Fact]
        public void LineSelectsTheStatesItCrosses()
        {
            string shown = Do("click 线", "draw -113 38 -96 38", "show map", "show infoShow");
            Assert.Contains("selectionLayer.Selected=3", shown);
            foreach (string state in new[] { "Colorado", "Utah", "Kansas" })
                Assert.Contains(state, shown);

            // The first segment touches no state; the second stays within a single state and still
            // selects it.
            Assert.Contains("selectionLayer.Selected=0", Do("draw -90 30 -85 35", "show map"));
            Assert.Contains("selectionLayer.Selected=1", Do("draw -106 40 -105 39", "show map"));
        }

        [Fact]
        public void PolygonSelectsTheStatesInsideOrCrossed()
        {
            // A large triangle spanning the region selects six states, and the next square lies
            // within New Mexico alone.
            string shown = Do("click 面", "draw -130 20 -80 20 -105 60", "show map");
            Assert.Contains("selectionLayer.Selected=6", shown);

            shown = Do("draw -108 30 -104 30 -104 34 -108 34", "show map", "show infoShow");
            Assert.Contains("selectionLayer.Selected=1", shown);
            Assert.Contains("New Mexico", shown);

            Assert.Contains("selectionLayer.Selected=0", Do("draw -90 30 -85 30 -85 35", "show map"));
            Assert.Contains("selectionLayer.Selected=1", Do("draw -106 40 -105 40 -105.5 39", "show map"));
            // Colorado's corners lie level with the two right-hand vertices, inside the polygon.
            Assert.Contains("Colorado", Do("draw -110 35 -100 37 -100 41 -110 43", "show infoShow"));
        }

        [Fact]
        public void RectangleSelectsTheStatesItOverlaps()
        {
            // The two points are opposite corners; states that merely overlap the box count, yet
            // New Mexico must not appear.
            string shown = Do("click 框", "draw -112 44 -100 38", "show map", "show infoShow");
            Assert.Contains("selectionLayer.Selected=5", shown);
            foreach (string state in new[] { "Colorado", "Wyoming", "Utah", "Kansas", "Nebraska" })
                Assert.Contains(state, shown);
            Assert.DoesNotContain("New Mexico", shown);

            Assert.Contains("selectionLayer.Selected=0", Do("draw -90 30 -85 35", "show map"));
            // Inside Colorado, then a band across Utah, Colorado and Kansas: neither holds a corner.
            Assert.Contains("selectionLayer.Selected=1", Do("draw -106 40 -105 39", "show map"));
            Assert.Contains("selectionLayer.Selected=3", Do("draw -110 39.5 -100 38.5", "show map"));
        }

        [Fact]
        public void ClearUnselectsAllAndEndsDrawing()
        {
            // Clear both empties the selection layer and switches the active tool off, so a later
            // draw is refused with an error.
            Assert.Contains("selectionLayer.Selected=5", Do("click 框", "draw -112 44 -100 38", "show map"));
            Assert.Contains("selectionLayer.Selected=0", Do("click 清", "show map"));
            Assert.Contains("error: no drawing tool is active", Do("draw -105 39"));
        }

        [Fact]
        public void TimeSliderSetsTheMapsTimeExtent()
        {
            // Index 2 of the slider sets a one-month time extent that starts and ends at midnight
            // on the first of a month.
            string shown = Do("pick timeSlider1 2", "show map");
            Assert.Contains("TimeExtent=2004-03-01T00:00:00/2004-04-01T00:00:00", shown);
        }
    }
}
