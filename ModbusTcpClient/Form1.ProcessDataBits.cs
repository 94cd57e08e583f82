/*
 * Keeps the form's FHPP process-data bytes and their on-screen controls in step. The checkbox
 * handlers copy the bits of the control bytes (CCON, CPOS, CDIR) from the UI into model objects,
 * then refresh labels that describe what each byte means. The label methods pick their text, and
 * which bit checkboxes are shown, from the operating mode (the two OPM bits) and the COM bits of
 * the direction byte. The SDIR methods decode the received buffer bInBuffer for display: axis X
 * status from offsets 12–16 and axis Y from 20–24. A model object must be filled from the
 * checkboxes before a label method reads OPM or COM from it, and every Y-axis label method takes
 * those modes from the axis X objects.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Net.Sockets;


namespace ModbusTcpClient
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Decodes the axis X status bytes from bInBuffer into the three input labels, showing or
        /// hiding the RSB bit indicators depending on the operating mode read from SCON.
        /// </summary>
        private void setSDIRLabels()
        {
            // Joins offsets 13..16 big-endian into one int. For example, 0x00 0x00 0x01 0x2C gives
            // 300. With the default unchecked arithmetic, a high first byte wraps into the sign
            // bit, so 0xFF 0xFF 0xFF 0xFF gives -1. The value is therefore read as a signed 32-bit
            // number.
            int iPos = (bInBuffer[13] * 256 * 256 * 256) + (bInBuffer[14] * 256 * 256) + (bInBuffer[15] * 256) + (bInBuffer[16]);
            // The cast reinterprets the byte as signed, so 0xFF shows as -1 in decimal. With the
            // X2 format it still prints as FF.
            sbyte IsbRSB = (sbyte)bInBuffer[12];
            // OPM comes from the SCON model and COM from the SDIR model, so those objects must
            // already hold the current status byte values when this runs.
            byte bOPM = SCON.FbGetOPM();
            byte bCOM = SDIR.FbGetCOM();
            byte bSDIR = SDIR.FbGetSDIR();
            // OPM 0 and 2 are both treated as record selection, and 1 and 3 as direct mode. Any
            // other value matches neither branch and leaves the labels unchanged.
            if ((bOPM == 0) || (bOPM == 2))
            {
                // In record selection, byte 3 carries the record set number and byte 4 is a bit
                // field, so the RSB bit indicators are shown.
                lbFHPPInByte3.Text = "Byte 3: Record set number: " + bSDIR.ToString();
                lbFHPPInByte4.Text = "Byte 4: RSB: 0x" + IsbRSB.ToString("X2");
                lbFHPPInByte5to8.Text = "Byte 5, 6, 7, 8: Position in positioning unit: " + iPos.ToString() + " (0x" + iPos.ToString("X8") + ")";
                RSB_B0.Visible = true;
                RSB_B1.Visible = true;
                RSB_B2.Visible = true;
                RSB_B3.Visible = true;
                RSB_B4.Visible = true;
                RSB_B5.Visible = true;
                RSB_B6.Visible = true;
                RSB_B7.Visible = true;
            }
            else if ((bOPM == 1) || (bOPM == 3))
            {
                // In direct mode, byte 4 is a signed percentage rather than bit flags, so the RSB
                // bit indicators are hidden.
                RSB_B0.Visible = false;
                RSB_B1.Visible = false;
                RSB_B2.Visible = false;
                RSB_B3.Visible = false;
                RSB_B4.Visible = false;
                RSB_B5.Visible = false;
                RSB_B6.Visible = false;
                RSB_B7.Visible = false;
                // The COM value decides what bytes 4 and 5..8 mean. In velocity mode (COM 2), for
                // instance, bytes 5..8 are shown as a speed instead of a position.
                if (bCOM == 0)
                {
                    lbFHPPInByte3.Text = "Byte 3: SDIR: 0x" + bSDIR.ToString("X2") + " (COM=0: Position mode)";
                    lbFHPPInByte4.Text = "Byte 4: Velocity as percentage of base value: " + IsbRSB.ToString() + " (0x" + IsbRSB.ToString("X2") + ")";
                    lbFHPPInByte5to8.Text = "Byte 5, 6, 7, 8: Position in positioning unit: " + iPos.ToString() + " (0x" + iPos.ToString("X8") + ")";
                }
                else if (bCOM == 1)
                {
                    lbFHPPInByte3.Text = "Byte 3: SDIR: 0x" + bSDIR.ToString("X2") + " (COM=1: Torque mode)";
                    lbFHPPInByte4.Text = "Byte 4: Torque as percentage of the rated torque: " + IsbRSB.ToString() + " (0x" + IsbRSB.ToString("X2") + ")";
                    lbFHPPInByte5to8.Text = "Byte 5, 6, 7, 8: Position in positioning unit: " + iPos.ToString() + " (0x" + iPos.ToString("X8") + ")";
                }
                else if (bCOM == 2)
                {
                    lbFHPPInByte3.Text = "Byte 3: SDIR: 0x" + bSDIR.ToString("X2") + " (COM=2: Velocity mode)";
                    lbFHPPInByte4.Text = "Byte 4: No Function in Profile Velocity mode: " + IsbRSB.ToString() + " (0x" + IsbRSB.ToString("X2") + ")";
                    lbFHPPInByte5to8.Text = "Byte 5, 6, 7, 8: Speed as an absolute value in unit of velocity:" + iPos.ToString() + " (0x" + iPos.ToString("X8") + ")";
                }
                else if (bCOM == 3)
                {
                    lbFHPPInByte3.Text = "Byte 3: SDIR: 0x" + bSDIR.ToString("X2") + " (COM=3: reserved)";
                    lbFHPPInByte4.Text = "Byte 4: No Function in Reserved mode: " + IsbRSB.ToString() + " (0x" + IsbRSB.ToString("X2") + ")";
                    lbFHPPInByte5to8.Text = "Byte 5, 6, 7, 8: No Function in Reserved mode: " + iPos.ToString() + " (0x" + iPos.ToString("X8") + ")";
                }
            }
        }

        /// <summary>
        /// Mirrors setSDIRLabels for axis Y, reading offsets 20..24. OPM and COM still come from
        /// the axis X SCON and SDIR objects.
        /// </summary>
        private void setSDIRyLabels()
        {
            // Same big-endian signed decoding as for axis X. For example, 0xFF 0xFF 0xFF 0xFE at
            // offsets 21..24 gives -2.
            int iPos = (bInBuffer[21] * 256 * 256 * 256) + (bInBuffer[22] * 256 * 256) + (bInBuffer[23] * 256) + (bInBuffer[24]);
            sbyte IsbRSB = (sbyte)bInBuffer[20];
            byte bOPM = SCON.FbGetOPM();
            byte bCOM = SDIR.FbGetCOM();
            byte bSDIR = SDIR.FbGetSDIR();
            // In record selection only the byte 13..16 label is rewritten. The byte 11 and 12
            // labels keep whatever text they had last.
            if ((bOPM == 0) || (bOPM == 2))
            {
                lbFHPPInByte13to16.Text = "Byte 13, 14, 15, 16: Position in positioning unit: " + iPos.ToString() + " (0x" + iPos.ToString("X8") + ")";
                RSBy_B0.Visible = true;
                RSBy_B1.Visible = true;
                RSBy_B2.Visible = true;
                RSBy_B3.Visible = true;
                RSBy_B4.Visible = true;
                RSBy_B5.Visible = true;
                RSBy_B6.Visible = true;
                RSBy_B7.Visible = true;
            }
            else if ((bOPM == 1) || (bOPM == 3))
            {
                RSBy_B0.Visible = false;
                RSBy_B1.Visible = false;
                RSBy_B2.Visible = false;
                RSBy_B3.Visible = false;
                RSBy_B4.Visible = false;
                RSBy_B5.Visible = false;
                RSBy_B6.Visible = false;
                RSBy_B7.Visible = false;
                if (bCOM == 0)
                {
                    // For COM 0, bytes 11 and 12 are shown as reserved and point to axis X bytes 3
                    // and 4 instead of being decoded.
                    lbFHPPInByte11.Text = "Byte 11: reserved - see Axis X Byte 3";
                    lbFHPPInByte12.Text = "Byte 12: reserved - see Axis X Byte 4";
                    lbFHPPInByte13to16.Text = "Byte 13, 14, 15, 16: Position in positioning unit: " + iPos.ToString() + " (0x" + iPos.ToString("X8") + ")";
                }
                else if (bCOM == 1)
                {
                    lbFHPPInByte11.Text = "Byte 11: SDIR: 0x" + bSDIR.ToString("X2") + " (COM=1: Torque mode)";
                    lbFHPPInByte12.Text = "Byte 12: Torque as percentage of the rated torque: " + IsbRSB.ToString() + " (0x" + IsbRSB.ToString("X2") + ")";
                    lbFHPPInByte13to16.Text = "Byte 13, 14, 15, 16: Position in positioning unit: " + iPos.ToString() + " (0x" + iPos.ToString("X8") + ")";
                }
                else if (bCOM == 2)
                {
                    lbFHPPInByte11.Text = "Byte 11: SDIR: 0x" + bSDIR.ToString("X2") + " (COM=2: Velocity mode)";
                    lbFHPPInByte12.Text = "Byte 12: No Function in Profile Velocity mode: " + IsbRSB.ToString() + " (0x" + IsbRSB.ToString("X2") + ")";
                    lbFHPPInByte13to16.Text = "Byte 13, 14, 15, 16: Speed as an absolute value in unit of velocity:" + iPos.ToString() + " (0x" + iPos.ToString("X8") + ")";
                }
                else if (bCOM == 3)
                {
                    lbFHPPInByte11.Text = "Byte 11: SDIR: 0x" + bSDIR.ToString("X2") + " (COM=3: reserved)";
                    lbFHPPInByte12.Text = "Byte 12: No Function in Reserved mode: " + IsbRSB.ToString() + " (0x" + IsbRSB.ToString("X2") + ")";
                    lbFHPPInByte13to16.Text = "Byte 13, 14, 15, 16: No Function in Reserved mode: " + iPos.ToString() + " (0x" + iPos.ToString("X8") + ")";
                }
            }

        }

        /// <summary>
        /// Shared handler for the CCON bit checkboxes, so sender must be a CheckBox or the cast
        /// throws.
        /// </summary>
        private void cbCCON_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cbSendingCheckBox = (CheckBox)sender;
            cbSendingCheckBox.BackColor = FclGetStatusColor(cbSendingCheckBox.Checked);
            // The model must be updated before the label refresh, because setCCONLabels and
            // setCCONyLabels read OPM back from CCON.
            FvSetCCONFromUi();
            setCCONLabels();
            // Both axes are refreshed because the Y label method also takes its mode from the axis
            // X CCON object.
            setCCONyLabels();
        }

        /// <summary>
        /// Only colors the box and updates CCONy. No label is refreshed here, because every label
        /// method reads OPM from the axis X CCON.
        /// </summary>
        private void cbCCONy_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cbSendingCheckBox = (CheckBox)sender;
            cbSendingCheckBox.BackColor = FclGetStatusColor(cbSendingCheckBox.Checked);
            FvSetCCONyFromUi();
        }

        private void cbCPOS_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cbSendingCheckBox = (CheckBox)sender;
            cbSendingCheckBox.BackColor = FclGetStatusColor(cbSendingCheckBox.Checked);
            // CPOS is filled first so the hex value shown below matches the checkboxes just
            // changed.
            FvSetCPOSFromUi();
            lbCPOS.Text = "Byte 2: CPOS: 0x" + CPOS.FbGetCPOS().ToString("X2");
        }

        private void cbCPOSy_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cbSendingCheckBox = (CheckBox)sender;
            cbSendingCheckBox.BackColor = FclGetStatusColor(cbSendingCheckBox.Checked);
            FvSetCPOSyFromUi();
            lbCPOSy.Text = "Byte 10: CPOS: 0x" + CPOSy.FbGetCPOS().ToString("X2");
        }

        /// <summary>
        /// Does not call FvSetCDIRFromUi directly. setCDIRLabels copies the checkbox states into
        /// CDIR itself before reading COM.
        /// </summary>
        private void cbCDIR_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cbSendingCheckBox = (CheckBox)sender;
            cbSendingCheckBox.BackColor = FclGetStatusColor(cbSendingCheckBox.Checked);
            setCDIRLabels();
            setCDIRyLabels();
        }

        /// <summary>
        /// Switches the axis X output controls between record selection (a record number spinner)
        /// and direct mode (CDIR bit checkboxes plus value fields), based on the OPM bits in CCON.
        /// </summary>
        private void setCCONLabels()
        {
            byte bOPM = CCON.FbGetOPM();
            if ((bOPM == 0) || (bOPM == 2))
            {
                // Even when OPM is 2, the text still says OPM=0, since both values take this
                // branch.
                lbCCON.Text = "Byte 1: CCON: 0x" + CCON.FbGetCCON().ToString("X2") + " OPM=0: Record Selection";
                lbCDIR.Text = "Byte 3: Record set number:";
                cbCDIR_B0_Abs.Visible = false;
                cbCDIR_B1_Com1.Visible = false;
                cbCDIR_B2_Com2.Visible = false;
                cbCDIR_B3.Visible = false;
                cbCDIR_B4.Visible = false;
                cbCDIR_B5.Visible = false;
                cbCDIR_B6.Visible = false;
                cbCDIR_B7_Func.Visible = false;
                numericRecordSetNumber.Visible = true;
                // This text replaces whatever setCDIRLabels last wrote to the byte 4 label. The
                // next direct-mode refresh overwrites it again.
                lbFHPPOutByte4.Text = "Byte 4,5,6,7,8: reserved (0x00)";
                numericFHPPOutByte4.Visible = false;
                lbFHPPOutByte5to8.Visible = false;
                numericFHPPOutByte5to8.Visible = false;
            }
            else if ((bOPM == 1) || (bOPM == 3))
            {
                lbCCON.Text = "Byte 1: CCON: 0x" + CCON.FbGetCCON().ToString("X2") + " OPM=1: Direct Mode";
                // In direct mode the CDIR labels are refreshed before and again after the controls
                // are made visible. In either position the labels reflect the current checkbox and
                // spinner values.
                setCDIRLabels();
                setCDIRyLabels();
                numericRecordSetNumber.Visible = false;
                cbCDIR_B0_Abs.Visible = true;
                cbCDIR_B1_Com1.Visible = true;
                cbCDIR_B2_Com2.Visible = true;
                cbCDIR_B3.Visible = true;
                cbCDIR_B4.Visible = true;
                cbCDIR_B5.Visible = true;
                cbCDIR_B6.Visible = true;
                cbCDIR_B7_Func.Visible = true;
                numericFHPPOutByte4.Visible = true;
                setCDIRLabels();
                setCDIRyLabels();
                lbFHPPOutByte5to8.Visible = true;
                numericFHPPOutByte5to8.Visible = true;
            }
        }

        /// <summary>
        /// Axis Y counterpart of setCCONLabels. It takes OPM from the axis X CCON, not from CCONy,
        /// so both axes always switch mode together.
        /// </summary>
        private void setCCONyLabels()
        {
            byte bOPM = CCON.FbGetOPM();
            if ((bOPM == 0) || (bOPM == 2))
            {
                // Byte 9 is shown as reserved in both modes, so the Y axis has no CCON value of
                // its own on screen.
                lbCCONy.Text = "Byte 9: CCON: reserved (0x00)";
                lbCDIRy.Text = "Byte 11: CDIR: reserved (0x00)";
                cbCDIRy_B0_Abs.Visible = false;
                cbCDIRy_B1_Com1.Visible = false;
                cbCDIRy_B2_Com2.Visible = false;
                cbCDIRy_B3.Visible = false;
                cbCDIRy_B4.Visible = false;
                cbCDIRy_B5.Visible = false;
                cbCDIRy_B6.Visible = false;
                cbCDIRy_B7_Func.Visible = false;
                numericRecordSetNumberY.Visible = true;
                lbFHPPOutByte12.Text = "Byte 12,13,14,15,16: reserved (0x00)";
                numericFHPPOutByte12.Visible = false;
                lbFHPPOutByte13to16.Visible = false;
                numericFHPPOutByte13to16.Visible = false;
            }
            else if ((bOPM == 1) || (bOPM == 3))
            {
                lbCCONy.Text = "Byte 9: CCON: reserved (0x00)";
                setCDIRyLabels();
                numericRecordSetNumberY.Visible = false;
                cbCDIRy_B0_Abs.Visible = true;
                cbCDIRy_B1_Com1.Visible = true;
                cbCDIRy_B2_Com2.Visible = true;
                cbCDIRy_B3.Visible = true;
                cbCDIRy_B4.Visible = true;
                cbCDIRy_B5.Visible = true;
                cbCDIRy_B6.Visible = true;
                cbCDIRy_B7_Func.Visible = true;
                numericFHPPOutByte12.Visible = true;
                setCDIRyLabels();
                lbFHPPOutByte13to16.Visible = true;
                numericFHPPOutByte13to16.Visible = true;
            }
        }

        /// <summary>
        /// Refreshes the axis X CDIR, byte 4 and byte 5..8 output labels. It first copies the CDIR
        /// checkboxes into the model, because the COM bits it reads decide the label texts.
        /// </summary>
        private void setCDIRLabels()
        {
            // The decimal value is cast to int and then to uint. The first cast drops any fraction
            // and throws OverflowException outside the int range. The second reinterprets the
            // bits, so -2 prints as FFFFFFFE.
            uint uiPos = (uint)(int)numericFHPPOutByte5to8.Value;
            // This call must come before FbGetCOM, or the text would describe the previous COM
            // bits.
            FvSetCDIRFromUi();
            byte bCOM = CDIR.FbGetCOM();
            byte bCDIR = CDIR.FbGetCDIR();
            if (bCOM == 0)
            {
                lbCDIR.Text = "Byte 3: CDIR: 0x" + bCDIR.ToString("X2") + " (COM=0: Position mode)";
                // The decimal-to-byte cast throws OverflowException if the spinner value is
                // outside 0..255.
                lbFHPPOutByte4.Text = "Byte 4: Velocity as percentage of base value: 0x" + ((byte)numericFHPPOutByte4.Value).ToString("X2");
                lbFHPPOutByte5to8.Text = "Byte 5, 6, 7, 8: Position in positioning unit: 0x" + uiPos.ToString("X8");
            }
            else if (bCOM == 1)
            {
                lbCDIR.Text = "Byte 3: CDIR: 0x" + bCDIR.ToString("X2") + " (COM=1: Torque mode)";
                lbFHPPOutByte4.Text = "Byte 4: Speed as percentage of base value: 0x" + ((byte)numericFHPPOutByte4.Value).ToString("X2");
                lbFHPPOutByte5to8.Text = "Byte 5, 6, 7, 8: Torque setpoint as percentage of the rated torque: 0x" + uiPos.ToString("X8");
            }
            else if (bCOM == 2)
            {
                lbCDIR.Text = "Byte 3: CDIR: 0x" + bCDIR.ToString("X2") + " (COM=2: Velocity mode)";
                lbFHPPOutByte4.Text = "Byte 4: Velocity Ramp as percentage of base value: 0x" + ((byte)numericFHPPOutByte4.Value).ToString("X2");
                lbFHPPOutByte5to8.Text = "Byte 5, 6, 7, 8: Speed in unit of velocity: 0x" + uiPos.ToString("X8");
            }
            else if (bCOM == 3)
            {
                lbCDIR.Text = "Byte 3: CDIR: 0x" + bCDIR.ToString("X2") + " (COM=3: reserved)";
                lbFHPPOutByte4.Text = "Byte 4: No Function in Reserved mode (=0!): 0x" + ((byte)numericFHPPOutByte4.Value).ToString("X2");
                lbFHPPOutByte5to8.Text = "Byte 5, 6, 7, 8: No Function in Reserved mode (=0!): 0x" + uiPos.ToString("X8");
            }
        }

        /// <summary>
        /// Axis Y counterpart of setCDIRLabels. It fills CDIRy from its checkboxes but reads COM
        /// and CDIR from the axis X model, so the Y labels follow axis X's COM bits.
        /// </summary>
        private void setCDIRyLabels()
        {
            // The same int-then-uint conversion as on axis X. For example, -1 shows as FFFFFFFF.
            uint uiPos = (uint)(int)numericFHPPOutByte13to16.Value;
            FvSetCDIRyFromUi();
            byte bCOM = CDIR.FbGetCOM();
            byte bCDIR = CDIR.FbGetCDIR();
            // In every COM case, bytes 11 and 12 are shown as reserved. Only the meaning given to
            // bytes 13..16 changes.
            if (bCOM == 0)
            {
                lbCDIRy.Text = "Byte 11: CDIR: reserved (0x00)";
                lbFHPPOutByte12.Text = "Byte 12: reserved (0x00)";
                lbFHPPOutByte13to16.Text = "Byte 13, 14, 15, 16: Position in positioning unit: 0x" + uiPos.ToString("X8");
            }
            else if (bCOM == 1)
            {
                lbCDIRy.Text = "Byte 11: CDIR: reserved (0x00)";
                lbFHPPOutByte12.Text = "Byte 12: reserved (0x00)";
                lbFHPPOutByte13to16.Text = "Byte 13, 14, 15, 16: Torque setpoint as percentage of the rated torque: 0x" + uiPos.ToString("X8");
            }
            else if (bCOM == 2)
            {
                lbCDIRy.Text = "Byte 11: CDIR: reserved (0x00)";
                lbFHPPOutByte12.Text = "Byte 12: reserved (0x00)";
                lbFHPPOutByte13to16.Text = "Byte 13, 14, 15, 16: Speed in unit of velocity: 0x" + uiPos.ToString("X8");
            }
            else if (bCOM == 3)
            {
                lbCDIRy.Text = "Byte 11: CDIR: reserved (0x00)";
                lbFHPPOutByte12.Text = "Byte 12: reserved (0x00)";
                lbFHPPOutByte13to16.Text = "Byte 13, 14, 15, 16: No Function in Reserved mode (=0!): 0x" + uiPos.ToString("X8");
            }
        }

        /// <summary>
        /// Any change to the byte 4 value re-renders its hex text in the label.
        /// </summary>
        private void numericFHPPOutByte4_ValueChanged(object sender, EventArgs e)
        {
            setCDIRLabels();
        }

        private void numericFHPPOutByte5to8_ValueChanged(object sender, EventArgs e)
        {
            setCDIRLabels();
        }

        /// <summary>
        /// Runs the shared CDIR handler first, so the color and labels update before bits 3..6 are
        /// renamed.
        /// </summary>
        private void cbCDIR_B7_CheckedChanged(object sender, EventArgs e)
        {
            cbCDIR_CheckedChanged(sender, e);
            // With the Func bit set, bits 3..6 are labelled as function number and function group
            // bits. Cleared, they get the ordinary direct-mode meanings.
            if (cbCDIR_B7_Func.Checked)
            {
                cbCDIR_B3.Text = "B3\nFNum1";
                cbCDIR_B4.Text = "B4\nFNum2";
                cbCDIR_B5.Text = "B5\nFGrp1";
                cbCDIR_B6.Text = "B6\nFGrp2";
            }
            else
            {
                cbCDIR_B3.Text = "B3\nCont";
                cbCDIR_B4.Text = "B4\nCTog";
                cbCDIR_B5.Text = "B5\nXLim";
                cbCDIR_B6.Text = "B6\nFast";
            }
        }

        /// <summary>
        /// Shows or hides the axis X SDIR bit indicators and retitles the byte 3 label, based on
        /// the OPM read from SCON.
        /// </summary>
        private void setSCONLabels()
        {
            byte bOPM = SCON.FbGetOPM();
            if ((bOPM == 0) || (bOPM == 2))
            {
                lbSCON.Text = "Byte 1: SCON: 0x" + SCON.FbGetSCON().ToString("X2") + " OPM=0: Record Selection";
                SDIR_B0.Visible = false;
                SDIR_B1.Visible = false;
                SDIR_B2.Visible = false;
                SDIR_B3.Visible = false;
                SDIR_B4.Visible = false;
                SDIR_B5.Visible = false;
                SDIR_B6.Visible = false;
                SDIR_B7.Visible = false;
                // setSDIRLabels later writes full text, including the value, to this same label.
                lbFHPPInByte3.Text = "Record Set Number:";
            }
            else if ((bOPM == 1) || (bOPM == 3))
            {
                lbSCON.Text = "Byte 1: SCON: 0x" + SCON.FbGetSCON().ToString("X2") + " OPM=1: Direct Mode";
                SDIR_B0.Visible = true;
                SDIR_B1.Visible = true;
                SDIR_B2.Visible = true;
                SDIR_B3.Visible = true;
                SDIR_B4.Visible = true;
                SDIR_B5.Visible = true;
                SDIR_B6.Visible = true;
                SDIR_B7.Visible = true;
                lbFHPPInByte3.Text = "SDIR";
            }
        }

        /// <summary>
        /// Shows or hides the axis Y SDIR bit indicators. It uses the OPM of the axis X SCON
        /// object.
        /// </summary>
        private void setSCONyLabels()
        {
            byte bOPM = SCON.FbGetOPM();
            if ((bOPM == 0) || (bOPM == 2))
            {
                SDIRy_B0.Visible = false;
                SDIRy_B1.Visible = false;
                SDIRy_B2.Visible = false;
                SDIRy_B3.Visible = false;
                SDIRy_B4.Visible = false;
                SDIRy_B5.Visible = false;
                SDIRy_B6.Visible = false;
                SDIRy_B7.Visible = false;
            }
            else if ((bOPM == 1) || (bOPM == 3))
            {
                SDIRy_B0.Visible = true;
                SDIRy_B1.Visible = true;
                SDIRy_B2.Visible = true;
                SDIRy_B3.Visible = true;
                SDIRy_B4.Visible = true;
                SDIRy_B5.Visible = true;
                SDIRy_B6.Visible = true;
                SDIRy_B7.Visible = true;
            }
        }
        /// <summary>
        /// FvSetCCONFromUi
        /// Reads the CCON checkbox states and writes them into CCON,
        /// including the operating mode derived from the two OPM bits.
        /// </summary>
        private void FvSetCCONFromUi()
        {
            CCON.Enable = cbCCON_B0_Enable.Checked;
            CCON.Stop = cbCCON_B1_Stop.Checked;
            CCON.Brake = cbCCON_B2_Brake.Checked;
            CCON.Reset = cbCCON_B3_Reset.Checked;
            CCON.Res = cbCCON_B4.Checked;
            CCON.Lock = cbCCON_B5_Lock.Checked;
            CCON.OPM1 = cbCCON_B6_OPM1.Checked;
            CCON.OPM2 = cbCCON_B7_OPM2.Checked;
            // The two mode checkboxes are packed into a 0..3 value: B6 is bit 0 and B7 is bit 1.
            // B7 alone gives 2, which the label methods treat as record selection. Both set gives
            // 3, which they treat as direct mode.
            byte bOPM = 0;
            if (cbCCON_B6_OPM1.Checked) bOPM |= 0b00000001;
            if (cbCCON_B7_OPM2.Checked) bOPM |= 0b00000010;
            CCON.OPM = bOPM;
        }

        /// <summary>
        /// FvSetCCONyFromUi
        /// Reads the CCON checkbox states of axis Y and writes them into CCONy,
        /// including the operating mode derived from the two OPM bits.
        /// </summary>
        private void FvSetCCONyFromUi()
        {
            CCONy.Enable = cbCCONy_B0_Enable.Checked;
            CCONy.Stop = cbCCONy_B1_Stop.Checked;
            CCONy.Brake = cbCCONy_B2_Brake.Checked;
            CCONy.Reset = cbCCONy_B3_Reset.Checked;
            CCONy.Res = cbCCONy_B4.Checked;
            CCONy.Lock = cbCCONy_B5_Lock.Checked;
            CCONy.OPM1 = cbCCONy_B6_OPM1.Checked;
            CCONy.OPM2 = cbCCONy_B7_OPM2.Checked;
            // Same 0..3 packing as axis X. No label method reads the OPM stored in CCONy.
            byte bOPM = 0;
            if (cbCCONy_B6_OPM1.Checked) bOPM |= 0b00000001;
            if (cbCCONy_B7_OPM2.Checked) bOPM |= 0b00000010;
            CCONy.OPM = bOPM;
        }

        /// <summary>
        /// FvSetCPOSFromUi
        /// Reads the CPOS checkbox states and writes them into CPOS.
        /// </summary>
        private void FvSetCPOSFromUi()
        {
            CPOS.Halt = cbCPOS_B0_Halt.Checked;
            CPOS.Start = cbCPOS_B1_Start.Checked;
            CPOS.Hom = cbCPOS_B2_Hom.Checked;
            CPOS.JogP = cbCPOS_B3_JogP.Checked;
            CPOS.JogN = cbCPOS_B4_JogN.Checked;
            CPOS.Teach = cbCPOS_B5_Teach.Checked;
            CPOS.Clear = cbCPOS_B6_Clear.Checked;
            CPOS.Res = cbCPOS_B7_Res.Checked;
        }

        /// <summary>
        /// FvSetCPOSyFromUi
        /// Reads the CPOS checkbox states of axis Y and writes them into CPOSy.
        /// </summary>
        private void FvSetCPOSyFromUi()
        {
            CPOSy.Halt = cbCPOSy_B0_Halt.Checked;
            CPOSy.Start = cbCPOSy_B1_Start.Checked;
            CPOSy.Hom = cbCPOSy_B2_Hom.Checked;
            CPOSy.JogP = cbCPOSy_B3_JogP.Checked;
            CPOSy.JogN = cbCPOSy_B4_JogN.Checked;
            CPOSy.Teach = cbCPOSy_B5_Teach.Checked;
            CPOSy.Clear = cbCPOSy_B6_Clear.Checked;
            CPOSy.Res = cbCPOSy_B7_Res.Checked;
        }

        /// <summary>
        /// FvSetCDIRFromUi
        /// Reads the CDIR checkbox states and writes them into CDIR.
        /// </summary>
        private void FvSetCDIRFromUi()
        {
            CDIR.Abs = cbCDIR_B0_Abs.Checked;
            CDIR.Com1 = cbCDIR_B1_Com1.Checked;
            CDIR.Com2 = cbCDIR_B2_Com2.Checked;
            CDIR.B3 = cbCDIR_B3.Checked;
            CDIR.B4 = cbCDIR_B4.Checked;
            CDIR.B5 = cbCDIR_B5.Checked;
            CDIR.B6 = cbCDIR_B6.Checked;
            CDIR.Func = cbCDIR_B7_Func.Checked;
        }

        /// <summary>
        /// FvSetCDIRyFromUi
        /// Reads the CDIR checkbox states of axis Y and writes them into CDIRy.
        /// </summary>
        private void FvSetCDIRyFromUi()
        {
            CDIRy.Abs = cbCDIRy_B0_Abs.Checked;
            CDIRy.Com1 = cbCDIRy_B1_Com1.Checked;
            CDIRy.Com2 = cbCDIRy_B2_Com2.Checked;
            CDIRy.B3 = cbCDIRy_B3.Checked;
            CDIRy.B4 = cbCDIRy_B4.Checked;
            CDIRy.B5 = cbCDIRy_B5.Checked;
            CDIRy.B6 = cbCDIRy_B6.Checked;
            CDIRy.Func = cbCDIRy_B7_Func.Checked;
        }

        private void comboBoxReadDeviceIdCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo box index is zero-based and the codes start at 1, so index 0 stores 1.
            // With nothing selected, SelectedIndex is -1 and the stored code becomes 0.
            readDeviceIdCode = (byte)(comboBoxReadDeviceIdCode.SelectedIndex + 0x01);
        }
    }
}
