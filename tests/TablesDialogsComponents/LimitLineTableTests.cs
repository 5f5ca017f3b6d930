/*
 * Drives the limit line table against the active trace's limit controller. It checks that grid
 * rows mirror the limit segments and that text entered on the numeric tool strip is stored in base
 * units. It also checks that the row header menu inserts, deletes, copies and pastes segments. The
 * Shown helper sets the graph type, opens the table through a TableHost and keeps the grid, strip
 * and trace; each test wraps it in a using block so the host is disposed. Changes made on the
 * controller directly are asserted to appear in the grid, and entries made through the grid to
 * reach the controller.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AC_MiddleTierPublic;
using AC_MiddleTierPublic.MTEnum;
using SolriFen.TablesDialogsComponents.Tables;
using SolriFen.TextBoxComponents;
using Xunit;

namespace SolriFen.Tests.TablesDialogsComponents
{
    public class LimitLineTableTests
    {
        /// <summary>
        /// Grid column indexes used by the tests. X1 to YOffset are the bounds and their offsets,
        /// Radius is shown in Smith layouts, and SubY1 holds the lower graph's Y1 in a split
        /// layout.
        /// </summary>
        private const int X1 = 2, X2 = 3, Y1 = 4, Y2 = 5, XOffset = 6, YOffset = 7, Radius = 8, SubY1 = 9;

        private sealed class Shown : System.IDisposable
        {
            public readonly TableHost Host = new TableHost();
            public readonly LimitLineTable Table;
            public readonly DataGridView Grid;
            public readonly TextBoxToolStrip Strip;
            public readonly ITrace Trace;
            public ILimitController Limits => Trace.LimitController;

            public Shown(GraphTypeEnum graph)
            {
                // The graph type is set before the table is shown, so the columns it opens with
                // match the layout under test.
                Trace = Host.System.ChannelCollection.ActiveChannel.CurrentApplication.TraceCollection.ActiveTrace;
                Trace.GraphType = graph;
                Table = Host.Show<LimitLineTable>("LimitLineTable");
                Grid = Ui.Field<DataGridView>(Table, "limitLineDataGridView");
                Strip = Ui.Field<TextBoxToolStrip>(Table, "am");
            }

            /// <summary>Selects the cell and enters the text on the numeric strip.</summary>
            public void Enter(int row, int column, string text)
            {
                Grid.CurrentCell = Grid.Rows[row].Cells[column];
                // The value is typed on the strip rather than into the cell, and the strip writes
                // it into the selected cell's segment.
                TableHost.Enter(Strip, text);
            }

            /// <summary>
            /// Cells hold formatted strings such as "1.5 GHz", not the stored numbers; the Radius
            /// cell is read through Value directly because it holds a float.
            /// </summary>
            public string Cell(int row, int column) => (string)Grid.Rows[row].Cells[column].Value;

            /// <summary>Right-clicks the row header, as the mouse does, and picks the item of the menu it opens.</summary>
            public void RowMenu(int row, string item)
            {
                System.Drawing.Rectangle header = Grid.GetCellDisplayRectangle(-1, row, false);
                // The point is packed into lParam as in a Windows mouse message, y in the high
                // word and x in the low word, 5 pixels inside the header cell.
                System.IntPtr point = (System.IntPtr)(((header.Y + 5) << 16) | (header.X + 5));
                MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
                // 0x0204 and 0x0205 are the Windows right button down and up messages, with wParam
                // 2 marking the right button on the down message. Sent through WndProc, they make
                // the grid open its context menu as a real click would.
                foreach (int message in new[] { 0x0204, 0x0205 })
                    wndProc.Invoke(Grid, new object[] { Message.Create(Grid.Handle, message, (System.IntPtr)(message == 0x0204 ? 2 : 0), point) });
                ContextMenuStrip menu = Ui.Field<ContextMenuStrip>(Table, "rightClickMenuStrip");
                Assert.True(menu.Visible);
                ToolStripItem clicked = menu.Items[item];
                // The menu is closed before the item is clicked. The item's Enabled is asserted
                // first, so a greyed item fails the test instead of being clicked.
                menu.Close();
                Assert.True(clicked.Enabled, item);
                // OnItemClicked is invoked on the menu itself, raising the same ItemClicked event
                // a real click on the item raises.
                typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(menu, new object[] { new ToolStripItemClickedEventArgs(clicked) });
            }

            public void Dispose() => Host.Dispose();
        }

        [Fact]
        public void RowsFollowTheActiveTracesSegmentsInEachGraphLayout()
        {
            using (var shown = new Shown(GraphTypeEnum.LogMag))
            {
                // The table pane opens below the display at the tables' height.
                SplitContainer pane = shown.Host.Main.Field<SplitContainer>("displayDialogSplitContainer");
                Assert.False(pane.Panel2Collapsed);
                Assert.Equal(150, pane.Panel2.Height);
                // Adding a segment at index 1 adds a second row. Row 0 keeps the default bounds of
                // 70 kHz to 20 GHz, and row 1 shows the -3 set on the controller with its dB unit.
                shown.Limits.AddLimitSegmentAt(1);
                shown.Limits.LimitCollection[1].Y1 = -3;
                Assert.Equal(2, shown.Grid.RowCount);
                Assert.Equal(new[] { "70 kHz", "20 GHz", "-3 dB" }, new[] { shown.Cell(0, X1), shown.Cell(0, X2), shown.Cell(1, Y1) });
                // In a single LogMag graph neither the lower graph column nor the radius column is
                // visible.
                Assert.False(shown.Grid.Columns[SubY1].Visible || shown.Grid.Columns[Radius].Visible);

                shown.Trace.GraphType = GraphTypeEnum.LogMag_Phase_Smith;
                // In the split layout the lower graph has its own segment collection; its Y1 of 45
                // shows in the SubY1 column with a degree sign.
                shown.Limits.LowerTraceLimitCollection[0].Y1 = 45;
                Assert.True(shown.Grid.Columns[SubY1].Visible);
                Assert.Equal("45 \u00B0", shown.Cell(0, SubY1));

                shown.Trace.GraphType = GraphTypeEnum.NPoint_Smith;
                // A Smith layout shows the radius column, holding 1 by default, and hides the X1
                // column.
                Assert.True(shown.Grid.Columns[Radius].Visible);
                Assert.False(shown.Grid.Columns[X1].Visible);
                Assert.Equal(1f, shown.Grid.Rows[0].Cells[Radius].Value);
                Assert.Empty(Ui.Errors);
            }
        }

        [Fact]
        public void ValuesEnteredOnTheStripAreStoredInBaseUnitsAndOffsetsShiftBothBounds()
        {
            using (var shown = new Shown(GraphTypeEnum.LogMag_Phase_Smith))
            {
                // "1.5G" and "2500M" are scaled by their suffixes to 1.5e9 and 2.5e9, and X1 also
                // reaches the lower graph's segment.
                shown.Enter(0, X1, "1.5G");
                // The strip's label names the column of the selected cell.
                Assert.Equal("X1", shown.Strip.Label);
                shown.Enter(0, X2, "2500M");
                shown.Enter(0, Y1, "-10");
                shown.Enter(0, Y2, "-20");
                shown.Enter(0, SubY1, "30");
                ILimitSegment segment = shown.Limits.LimitCollection[0];
                Assert.Equal(new[] { 1.5e9, 2.5e9 }, new[] { segment.X1, segment.X2 });
                Assert.Equal(1.5e9, shown.Limits.LowerTraceLimitCollection[0].X1);
                Assert.Equal(new[] { -10f, -20f, 30f }, new[] { segment.Y1, segment.Y2, shown.Limits.LowerTraceLimitCollection[0].Y1 });
                Assert.Equal("1.5 GHz", shown.Cell(0, X1));

                // An offset shifts both bounds and is not kept. 1M moves 1.5e9 and 2.5e9 to
                // 1.501e9 and 2.501e9, 3 moves -10 and -20 to -7 and -17, and the offset cell
                // reads empty afterwards.
                shown.Enter(0, XOffset, "1M");
                shown.Enter(0, YOffset, "3");
                Assert.Equal(new[] { 1.501e9, 2.501e9 }, new[] { segment.X1, segment.X2 });
                Assert.Equal(new[] { -7f, -17f }, new[] { segment.Y1, segment.Y2 });
                Assert.Equal("", shown.Cell(0, XOffset));
                Assert.Equal("-7 dB", shown.Cell(0, Y1));

                // On the next trace, an offset shows the shifted bounds in their unit.
                shown.Host.Main.Click("traceNextTopMenuItem");
                // The next trace still has the default bounds, so 100M moves 70 kHz to 100.07 MHz
                // and 20 GHz to 20.1 GHz.
                shown.Enter(0, XOffset, "100M");
                Assert.Equal(new[] { "100.07 MHz", "20.1 GHz" }, new[] { shown.Cell(0, X1), shown.Cell(0, X2) });

                // Put aside for another table, the table no longer follows the first trace's graph
                // type; shown again, it holds the segment added meanwhile.
                shown.Host.Show<ProgramHardwareTable>("ProgramHardwareTable");
                Assert.False(shown.Table.Visible);
                shown.Host.Main.App.TraceCollection.ActiveTrace.LimitController.AddLimitSegmentAt(1);
                shown.Trace.GraphType = GraphTypeEnum.LogMag;
                Assert.Equal(1, shown.Grid.RowCount);
                shown.Host.Show<LimitLineTable>("LimitLineTable");
                Assert.Equal(2, shown.Grid.RowCount);
            }
        }

        [Fact]
        public void TheTypeComboSetsTheTestTypeOfBothGraphsSegments()
        {
            using (var shown = new Shown(GraphTypeEnum.LogMag_Phase_Smith))
            {
                // Each choice in turn, Off included, must reach the first segment of both the
                // upper and the lower graph.
                foreach (var choice in new[] { LimitTestType.Upper, LimitTestType.Lower, LimitTestType.Off })
                {
                    // Mono rebinds the grid the first time an editing control is shown, which moves
                    // the current cell away; the second try edits the cell.
                    for (int attempt = 0; attempt < 2 && !(shown.Grid.EditingControl is ComboBox && shown.Grid.CurrentCell.ColumnIndex == 1); attempt++)
                    {
                        shown.Grid.CurrentCell = shown.Grid.Rows[0].Cells[1];
                        // The type column edits through the grid's combo box, so the numeric strip
                        // is disabled while that cell is current.
                        Assert.False(shown.Strip.Enabled);
                        shown.Grid.BeginEdit(true);
                    }
                    var combo = (ComboBox)shown.Grid.EditingControl;
                    // The combo's items are the enum names as strings, so the choice is selected
                    // by its ToString.
                    combo.SelectedItem = choice.ToString();
                    shown.Grid.EndEdit();
                    Assert.Equal(choice, shown.Limits.LimitCollection[0].TestType);
                    Assert.Equal(choice, shown.Limits.LowerTraceLimitCollection[0].TestType);
                }
            }
        }

        [Fact]
        public void RowMenuInsertsDeletesCopiesAndPastesSegments()
        {
            // In a real impedance graph Y values are in ohms, so "1.5k" is stored as 1500 and
            // shown as "1.5 kΩ".
            using (var shown = new Shown(GraphTypeEnum.ImpedanceReal))
            {
                shown.Enter(0, Y1, "1.5k");
                shown.Enter(0, X1, "1G");
                // Inserting at row 0 keeps the current cell on row 0, and the segment now at index
                // 1 has the 1 GHz start entered on row 0.
                shown.RowMenu(0, "insertRowMenuItem");
                Assert.Equal(2, shown.Limits.Count);
                Assert.Equal(0, shown.Grid.CurrentCell.RowIndex);
                Assert.Equal(1e9, shown.Limits.LimitCollection[1].X1);

                shown.Limits.LimitCollection[1].TestType = LimitTestType.Lower;
                // Copying row 1 takes its Lower test type and bounds; pasting onto row 0 then
                // replaces the 3 GHz stop typed in between with the copied 20 GHz.
                shown.RowMenu(1, "copyRowMenuItem");
                shown.Enter(0, X2, "3G");
                shown.RowMenu(0, "pasteRowMenuItem");
                Assert.Equal(new[] { 1e9, 20e9 }, new[] { shown.Limits.LimitCollection[0].X1, shown.Limits.LimitCollection[0].X2 });
                Assert.Equal(1500f, shown.Limits.LimitCollection[0].Y1);
                Assert.Equal(LimitTestType.Lower, shown.Limits.LimitCollection[0].TestType);
                Assert.Equal("1.5 k\u03A9", shown.Cell(0, Y1));

                // Deleting row 0 leaves one segment, with the current cell on row 0.
                shown.RowMenu(0, "deleteRowMenuItem");
                Assert.Equal(1, shown.Limits.Count);
                Assert.Equal(0, shown.Grid.CurrentCell.RowIndex);
                Assert.Empty(Ui.Errors);
            }
        }

        [Fact]
        public void FrequencyBlankedCellsAreHiddenAndCannotBeEdited()
        {
            using (var shown = new Shown(GraphTypeEnum.LogMag))
            {
                // With frequency blanking on, X cells show a mask starting with "XXXXXX" and the
                // strip is disabled for them. Y cells stay editable, and the stored 70 kHz start
                // is unchanged.
                shown.Host.Controller.FrequencyBlanking = true;
                Assert.StartsWith("XXXXXX", shown.Cell(0, X1));
                shown.Grid.CurrentCell = shown.Grid.Rows[0].Cells[Y1];
                Assert.True(shown.Strip.Enabled);
                shown.Grid.CurrentCell = shown.Grid.Rows[0].Cells[X1];
                Assert.False(shown.Strip.Enabled);
                Assert.Equal(70e3, shown.Limits.LimitCollection[0].X1);
            }
        }
    }
}
