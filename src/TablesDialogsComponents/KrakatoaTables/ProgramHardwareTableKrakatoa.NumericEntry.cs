/*
 * Points one shared numeric control, msender (hosted by am), at whichever text box or gain-ranging
 * grid cell gains focus, and copies that control's changes back. Entering a text box or a cell in
 * grid column 1 copies the target's value, limits, increments and label into msender through the
 * two initilazeTexBoxToolStripForNumeric/AssignCommonValuestoControl pairs. When the value
 * changes, msender_NumericValueChanged writes it either to the grid's current cell or to
 * mActiveCustomTextBox, depending on the label set at entry. Enter and leave handlers switch
 * am.Enabled on and off.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;

using SolriFen.DataManagementComponent;
using SolriFen.MenuComponents;
using SolriFen.FormComponents;
using SolriFen.TablesDialogsComponents.Tables;
using SolriFen.DataStructures;
using SolriFen.Events;
using AC_FrontPanelPublic.Operations;
using AC_MiddleTierPublic.Utilities;
using AC_MiddleTierPublic.Hardware_Operations;

using SolriFen.TextBoxComponents;
using SolriFen.DataStructures.AssemblyParameterSetting;
using SolriFen.TablesDialogsComponents.MeasurementTable;

namespace SolriFen.TablesDialogsComponents.KrakatoaTables
{
    public partial class ProgramHardwareTableKrakatoa : BaseTableControl
    {
        /// <summary>
        /// Method for event handler, 
        /// this event is called when NumericalMenuItem value is changed on the DisplayControl
        /// </summary>
        /// <param name="sender">
        /// NumericRMenuItem
        /// </param>
        /// <param name="e">
        /// extended event args with numeric value info
        /// </param>
        private void msender_NumericValueChanged(object sender, EventArgs e)
        {
            NumericItemEvent nie = (NumericItemEvent)e;
            Terminator.TerminatorPrefix thisPrefix;
            // The converted value and its prefix are only used in the text-box branch; the grid
            // branch writes the raw NumericVal.
            decimal newValue = UnitConversion.ConvertToCurrentUnit(nie.NumericVal, msender.TerminatorType, out thisPrefix);

            // The grid path sets ParamLabel to the column header text, so this branch is taken
            // only when that header equals STR_GAIN_RANGING.
            if (((NumericRMenuItem)sender).Settings.ParamLabel == STR_GAIN_RANGING)
            {
                // The value is written to whichever cell is current when the event fires, as the
                // bare number the grid stores it from.
                if (IFDataGridView != null)
                    IFDataGridView.CurrentCell.Value = Convert.ToDouble(nie.NumericVal).ToString();
            }
            else
            {
                // The text is built as number, a space, the prefix string, then the unit string,
                // each looked up by its enum's integer value.
                if (mActiveCustomTextBox != null)
                    mActiveCustomTextBox.Text = Convert.ToDouble(newValue).ToString() + " " + Terminator.TerminatorPrefixString[(int)thisPrefix] + Terminator.TerminatorTypeString[(int)msender.TerminatorType];
            }

        }
        private void systemFreqIndexSel_Enter(object sender, EventArgs e)
        {
            initilazeTexBoxToolStripForNumeric(systemFreqIndexSel, systemFreqIndexLabel.Text);
        }

        /// <summary>
        /// All numeric custom text boxes share one NumericRMenuItem so we have to change its settings 
        /// based on the events sent from a custometextbox. The method is a central place for making controll settings.
        /// </summary>
        /// <param name="customTextBox">
        /// customTextBox that has focus
        /// </param>
        private void initilazeTexBoxToolStripForNumeric(CustomTextBox customTextBox, string strLabel)
        {
            // The previous box's highlight is reset before the new box is marked, so only one box
            // shows blue at a time.
            if (mActiveCustomTextBox != null)
            {
                mActiveCustomTextBox.BackColor = Color.White;
                mActiveCustomTextBox.ForeColor = Color.Black;
            }
            mActiveCustomTextBox = customTextBox;

            if (mActiveCustomTextBox != null)
            {
                mActiveCustomTextBox.BackColor = Color.Blue;
                mActiveCustomTextBox.ForeColor = Color.White;
            }

            // Every text box entered here is set up in Hz, whatever unit it held before.
            msender.TerminatorType = Terminator.TerminatorType.Hz;
            msender.DecimalPlaces = customTextBox.DecimalPlaces;
            if (customTextBox != null)
            {
                // Seeding the control with the box's own value makes stepping start from what the
                // box shows.
                msender.NumericVal = customTextBox.Value;
            }
            else
            {
                msender.NumericVal = 1;
            }

            // Limits, increments and label are copied after the value is set.
            AssignCommonValuestoControl(customTextBox, strLabel);
        }

        /// <summary>
        /// AssignCommonValuestoControl is responsible for initializing numeric defaults values for the controller.
        /// </summary>
        /// <param name="customTextBox"></param>
        private void AssignCommonValuestoControl(CustomTextBox customTextBox, string strLabel)
        {
            msender.MaximumVal = customTextBox.Maximum;
            msender.MinimumVal = customTextBox.Minimum;
            msender.SmallIncrement = customTextBox.SmallIncrement;
            msender.LargeIncrement = customTextBox.LargeIncrement;
            // The label goes to both the host and the control, and msender is then handed to am as
            // its controller.
            am.Label = strLabel;
            msender.ParamLabel = strLabel;
            am.Controller = msender;
        }

        private void srcOffsetFreqPE_Enter(object sender, EventArgs e)
        {
            // Here the box's current text, not its display label, becomes the label.
            initilazeTexBoxToolStripForNumeric((CustomTextBox)sender, ((CustomTextBox)sender).Text);
        }
        private void customTextBox_Enter(object sender, EventArgs e)
        {
            try
            {
                // Any exception in this handler is swallowed, including an invalid cast when the
                // sender is not a CustomTextBox.
                am.Enabled = true;
                initilazeTexBoxToolStripForNumeric((CustomTextBox)sender, ((CustomTextBox)sender).DisplayLable);

            }
            catch (Exception)
            {
            }
        }
        private void IFDataGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            activeTextBoxToolStrip(e.RowIndex, e.ColumnIndex);
        }
        private void activeTextBoxToolStrip(int RowIndex, int ColIndex)
        {
            // A cell whose text contains the marker "XXXXXX" is handled before the column switch.
            // The tool strip is enabled just long enough to reset am's value to 0, then disabled,
            // and the method returns.
            if (IFDataGridView.Rows[RowIndex].Cells[ColIndex].Value != null)
            {
                if (IFDataGridView.Rows[RowIndex].Cells[ColIndex].Value.ToString().Contains("XXXXXX"))
                {
                    EnableTextToolStrip(true);

                    if (!(null == am))
                    {
                        am.NumericVal = 0;
                    }
                    EnableTextToolStrip(false);
                    return;
                }
            }

            // Column 0 disables the tool strip. Column 1 enables it and retargets it using
            // gainRangingCol's limits. Any other column leaves the tool strip as it was.
            switch (ColIndex)
            {
                case 0:
                    EnableTextToolStrip(false);
                    break;
                case 1:
                    EnableTextToolStrip(true);
                    if (IFDataGridView.Rows[RowIndex].Cells[ColIndex].Value != null)
                    {
                        initilazeTexBoxToolStripForNumeric(RowIndex, ColIndex, gainRangingCol);
                    }
                    break;
            }

        }
        private void initilazeTexBoxToolStripForNumeric(int RowIndex, int ColIndex, CustomDataGridViewTextBoxColumn customDataGridViewTextBoxColumn)
        {
            // Grid cells are edited as whole numbers in Hz, so decimal places are forced to 0.
            msender.TerminatorType = Terminator.TerminatorType.Hz;
            msender.DecimalPlaces = 0;
            if (IFDataGridView.Rows[RowIndex].Cells[ColIndex].Value != null)
            {
                // The cell text is parsed with Convert.ToDecimal. Non-numeric text throws here,
                // and nothing in this path catches it.
                msender.NumericVal = Convert.ToDecimal(IFDataGridView.Rows[RowIndex].Cells[ColIndex].Value.ToString());
            }
            else
            {
                msender.NumericVal = 1;
            }

            AssignCommonValuestoControl(RowIndex, ColIndex, customDataGridViewTextBoxColumn);
        }


        private void AssignCommonValuestoControl(int RowIndex, int ColIndex, CustomDataGridViewTextBoxColumn customDataGridViewTextBoxColumn)
        {
            msender.MaximumVal = customDataGridViewTextBoxColumn.MaximumVal;
            msender.MinimumVal = customDataGridViewTextBoxColumn.MinimumVal;
            msender.SmallIncrement = customDataGridViewTextBoxColumn.SmallIncrement;
            msender.LargeIncrement = customDataGridViewTextBoxColumn.LargeIncrement;
            // The column header becomes the label, and msg_NumericValueChanged later compares it
            // with STR_GAIN_RANGING to route values back to the grid.
            am.Label = IFDataGridView.Columns[ColIndex].HeaderText;
            msender.ParamLabel = IFDataGridView.Columns[ColIndex].HeaderText;
            am.Controller = msender;
        }
        private void IFDataGridView_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }
        private void customTextBox_Leave(object sender, EventArgs e)
        {
            // Leaving a numeric box disables the shared control, so its changes don't reach a box
            // that no longer has focus.
            am.Enabled = false;
        }
        private void disableToolStripOn_Enter(object sender, EventArgs e)
        {
            // Wired to controls that don't use the numeric control, so entering them turns it off.
            am.Enabled = false;
        }
        private void programHardwareTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void hexRadioButton_CheckedChanged(object sender, EventArgs e)
        {

        }
        private void readFromLatchDataPE_TextChanged(object sender, EventArgs e)
        {
        }

        private void IFDataGridView_Enter(object sender, EventArgs e)
        {
        }
        private void IFDataGridView_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer's component container only when called from Dispose(true), then
        /// defers to the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
