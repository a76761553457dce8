/*
 * Marks and checks the required input controls of a user control, using a per-module list of
 * reference records that give each control's name, Telerik type and the label shown to the user.
 * SetRequiredFields tints each required control of a recognised type with a shared colour.
 * ValidateRequiredFields walks the same records and stops at the first empty control, showing a
 * message and returning false. Both methods fetch the list again on each call, and they look up
 * controls by name anywhere in the user control's tree.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using BellaLix.UI.CustomControls;
using BellaLix.Business.Models;
using BellaLix.Data.Controllers;
using BellaLix.Utility;
using BellaLix.Framework.Enums;
using System.Data.SqlClient;

namespace BellaLix.UI.Controls
{
    public sealed class FormValidator
    {
        /// <summary>
        /// Static and shared across calls; it is used only to read the reference records.
        /// </summary>
        private static GeneralDC generalDC = new GeneralDC();
        /// <summary>
        /// A single colour shared by all highlighted required controls.
        /// </summary>
        private static System.Drawing.Color color = System.Drawing.Color.FromArgb(255, 255, 192);

        public static void SetRequiredFields(CustomUserControl control, ModuleName module)
        {
            Array a;
            List<Reference> references = generalDC.GetReferenceFieldsByParentName(module);

            foreach (Reference reference in references)
            {
                if (reference.ReferenceRequired)
                {
                    a = null;
                    // Only four type strings are handled; records with any other ReferenceType are
                    // skipped without error.
                    switch (reference.ReferenceType)
                    {
                        case "RadTextBox":
                            // Find also searches nested children, and the first match is taken. If
                            // no control has that name, GetValue(0) throws; if the match is of
                            // another type, the cast gives null and the BackColor line throws.
                            a = control.Controls.Find(reference.ReferenceName, true);

                            RadTextBox rtb = a.GetValue(0) as RadTextBox;
                            rtb.BackColor = color;
                            break;
                        case "RadDateTimePicker":
                            a = control.Controls.Find(reference.ReferenceName, true);

                            RadDateTimePicker rdtp = a.GetValue(0) as RadDateTimePicker;
                            rdtp.BackColor = color;
                            break;
                        case "RadDropDownList":
                            a = control.Controls.Find(reference.ReferenceName, true);

                            RadDropDownList rddl = a.GetValue(0) as RadDropDownList;
                            rddl.BackColor = color;
                            break;
                        case "RadSpinEditor":
                            a = control.Controls.Find(reference.ReferenceName, true);

                            RadSpinEditor rse = a.GetValue(0) as RadSpinEditor;
                            rse.BackColor = color;
                            break;
                    }
                }
            }
        }

        public static bool ValidateRequiredFields(CustomUserControl control, ModuleName module)
        {
            Array a;
            List<Reference> references = generalDC.GetReferenceFieldsByParentName(module);

            foreach (Reference reference in references)
            {
                // Records are checked in list order, so the message names only the first missing
                // field.
                if (reference.ReferenceRequired)
                {
                    a = null;
                    switch (reference.ReferenceType)
                    {
                        case "RadTextBox":
                            a = control.Controls.Find(reference.ReferenceName, true);

                            RadTextBox rtb = a.GetValue(0) as RadTextBox;
                            // Because the text is trimmed, whitespace-only text counts as empty.
                            if (rtb.Text.Trim() == "")
                            {
                                RadMessageBox.Show("Please specify " + reference.ReferenceLabel, string.Empty, MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                                return false;
                            }
                            break;
                        case "RadDateTimePicker":
                            a = control.Controls.Find(reference.ReferenceName, true);

                            RadDateTimePicker rdtp = a.GetValue(0) as RadDateTimePicker;
                            // Both conditions must hold: a checked picker passes, and an unchecked
                            // one fails only if its text is also blank.
                            if (rdtp.Checked == false && rdtp.Text.Trim() == "")
                            {
                                RadMessageBox.Show("Please specify " + reference.ReferenceLabel, string.Empty, MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                                return false;
                            }
                            break;
                        case "RadDropDownList":
                            a = control.Controls.Find(reference.ReferenceName, true);

                            RadDropDownList rddl = a.GetValue(0) as RadDropDownList;
                            // Index 0 fails as well as -1 (no selection), so the first item counts
                            // as no choice and only index 1 or above passes.
                            if (rddl.SelectedIndex <= 0)
                            {
                                RadMessageBox.Show("Please specify " + reference.ReferenceLabel, string.Empty, MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                                return false;
                            }
                            break;
                        case "RadSpinEditor":
                            a = control.Controls.Find(reference.ReferenceName, true);

                            RadSpinEditor rse = a.GetValue(0) as RadSpinEditor;
                            // Zero and negative values fail; 0.5 passes, since any value above
                            // zero counts as specified.
                            if (rse.Value <= 0)
                            {
                                RadMessageBox.Show("Please specify " + reference.ReferenceLabel, string.Empty, MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                                return false;
                            }
                            break;
                    }
                }
            }

            // Reached only when no required record failed, including when the list is empty.
            return true;
        }
    }
}
