/*
 * Checks that each wrapper turns native callbacks into its own .NET events. Each test subscribes
 * handlers that log a label, gets the wrapper's multicaster through Host.Sink, calls its events
 * interface as the native control would, and compares the log with the order of the calls. No
 * native control is attached here, because raising events needs only the multicaster. Handler
 * arguments are folded into the labels, so a callback wired to the wrong event, a wrong sender, or
 * a lost or swapped argument all show up as a mismatch.
 */
using System.Collections.Generic;
using ValsaVel;
using Xunit;

namespace AxValsaVel.Tests
{
    public class EventTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each fact, so every test starts with an
        /// empty log.
        /// </summary>
        readonly List<string> raised = new List<string>();

        /// <summary>
        /// Fails unless the sender is the very wrapper that was subscribed to, then logs the label
        /// so the order of raised events can be compared at the end.
        /// </summary>
        void Record(object sender, object expected, string what)
        {
            Assert.Same(expected, sender);
            raised.Add(what);
        }

        [Fact]
        public void BoltStandardsCallbacksReachTheirOwnEvents()
        {
            var bolt = new AxBoltStandards();
            bolt.BoltStandardChanged += (s, e) => Record(s, bolt, "standard");
            bolt.BoltMaterialChanged += (s, e) => Record(s, bolt, "material");
            bolt.BoltSetChanged += (s, e) => Record(s, bolt, "set");
            bolt.BoltDiameterChanged += (s, e) => Record(s, bolt, "diameter");
            bolt.BoltChanged += (s, e) => Record(s, bolt, "bolt");
            bolt.AnchorLengthChanged += (s, e) => Record(s, bolt, "anchor");
            // Taken after the handlers are added; the returned multicaster is cast to the native
            // events interface so each callback can be called directly.
            var sink = (_DBoltStandardsEvents)Host.Sink(bolt);

            sink.BoltStandardChanged();
            sink.BoltMaterialChanged();
            sink.BoltSetChanged();
            sink.BoltDiameterChanged();
            sink.BoltChanged();
            sink.AnchorLengthChanged();

            // The labels follow the order of the six calls above, so a callback that raised a
            // neighbouring event, or none at all, breaks the sequence.
            Assert.Equal(new[] { "standard", "material", "set", "diameter", "bolt", "anchor" }, raised);
        }

        [Fact]
        public void CheckBoxClickAndComboSelChangeReachTheirEvents()
        {
            var checkBox = new AxPelnelinCheckBoxControl();
            var combo = new AxPelnelinComboTableControl();
            checkBox.ClickEvent += (s, e) => Record(s, checkBox, "click");
            combo.SelChange += (s, e) => Record(s, combo, "selchange");

            ((_DPelnelinCheckBoxControlEvents)Host.Sink(checkBox)).Click();
            ((_DPelnelinComboTableControlEvents)Host.Sink(combo)).SelChange();

            Assert.Equal(new[] { "click", "selchange" }, raised);
        }

        [Fact]
        public void ProfileAndGratingCallbacksReachTheirEvents()
        {
            var profile = new AxPelnelinComboProfile();
            var grating = new AxPelnelinGratingControl();
            profile.ProfileChanged += (s, e) => Record(s, profile, "profile");
            profile.CheckPressed += (s, e) => Record(s, profile, "check");
            // The DropDown arguments are read back from the event args, so DropDown(1, 20, 30)
            // must log "profile drop 1 20 30".
            profile.DropDown += (s, e) => Record(s, profile, $"profile drop {e.bShow} {e.x} {e.y}");
            grating.GratingChange += (s, e) => Record(s, grating, "grating");
            grating.DropDown += (s, e) => Record(s, grating, $"grating drop {e.bShow} {e.x} {e.y}");
            var profileSink = (_DPelnelinProfileControlEvents)Host.Sink(profile);
            var gratingSink = (_DPelnelinGratingControlEvents)Host.Sink(grating);

            profileSink.ProfileChanged();
            profileSink.CheckPressed();
            profileSink.DropDown(1, 20, 30);
            gratingSink.GratingChange();
            gratingSink.DropDown(0, 40, 50);

            Assert.Equal(new[] { "profile", "check", "profile drop 1 20 30", "grating", "grating drop 0 40 50" }, raised);
        }

        [Fact]
        public void GridCallbacksReachTheirEventsWithRowColumnAndCheck()
        {
            var grid = new AxPelnelinOCXGrid();
            grid.OnLButtonDblClk += (s, e) => Record(s, grid, $"dblclk {e.nRow} {e.nCol}");
            grid.OnGridCellEdited += (s, e) => Record(s, grid, $"edited {e.nRow} {e.nCol}");
            grid.OnFillComboItems += (s, e) => Record(s, grid, $"combo {e.nCol}");
            grid.OnFillListItems += (s, e) => Record(s, grid, $"list {e.nCol}");
            // Arguments are numbered 1 through 10 across the grid calls, so a swapped row and
            // column shows up. For example, OnCheckBoxClicked(7, 8, 1) must log "check 7 8 1",
            // with nCheck last.
            grid.OnCheckBoxClicked += (s, e) => Record(s, grid, $"check {e.nRow} {e.nCol} {e.nCheck}");
            grid.OnLButtonClick += (s, e) => Record(s, grid, $"click {e.nRow} {e.nCol}");
            var sink = (_DPelnelinOCXGridEvents)Host.Sink(grid);

            sink.OnLButtonDblClk(1, 2);
            sink.OnGridCellEdited(3, 4);
            sink.OnFillComboItems(5);
            sink.OnFillListItems(6);
            sink.OnCheckBoxClicked(7, 8, 1);
            sink.OnLButtonClick(9, 10);

            Assert.Equal(new[] { "dblclk 1 2", "edited 3 4", "combo 5", "list 6", "check 7 8 1", "click 9 10" }, raised);
        }

        [Fact]
        public void SelectorsAndLabelDesignerCallbacksReachTheirEvents()
        {
            var weld = new AxPelnelinWeldControl();
            var material = new AxPelnelinMaterialControl();
            var modelRole = new AxPelnelinModelRoleControl();
            var designer = new AxLabelDesigner();
            // The name passed to SelChange is appended to the label, so "fillet" must come back as
            // "weld fillet".
            weld.SelChange += (s, e) => Record(s, weld, "weld " + e.name);
            material.SelChange += (s, e) => Record(s, material, "material " + e.name);
            modelRole.SelChange += (s, e) => Record(s, modelRole, "role " + e.name);
            designer.OnTextChanged += (s, e) => Record(s, designer, "text");

            ((_DPelnelinWeldControlEvents)Host.Sink(weld)).SelChange("fillet");
            ((_DPelnelinMaterialControlEvents)Host.Sink(material)).SelChange("S355");
            ((_DPelnelinModelRoleControlEvents)Host.Sink(modelRole)).SelChange("beam");
            ((_DLabelDesignerEvents)Host.Sink(designer)).OnTextChanged();

            // One log covers four wrappers, so each entry checks both that its own wrapper raised
            // the event and that the calls were handled in order.
            Assert.Equal(new[] { "weld fillet", "material S355", "role beam", "text" }, raised);
        }
    }
}
