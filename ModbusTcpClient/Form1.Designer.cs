using System.Net.Sockets;

namespace ModbusTcpClient
{
    partial class Form1
    {
        #region bit control stuff

        private TcpClient myTcpClient;
        private NetworkStream myStream;
        #endregion
        /// <summary>
        /// Required designer variable.
        /// </summary>
	private System.Windows.Forms.ToolTip controlToolTip;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button ButtonConnect;
        private System.Windows.Forms.NumericUpDown PortNum;
        private System.Windows.Forms.Timer tmrGetStatus;
        private System.Windows.Forms.Timer tmrRead;
        private System.Windows.Forms.RadioButton radioButtonFHPPandFPC;
        private System.Windows.Forms.RadioButton radioButtonFHPPonly;
        private System.Windows.Forms.Label lbFunctionDescription;
        private System.Windows.Forms.NumericUpDown numericPoll;
        private System.Windows.Forms.Button buttonRead;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox checkBoxPoll;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbSCON;
        private System.Windows.Forms.Label SCON_B7_OPM2;
        private System.Windows.Forms.Label SCON_B6_OPM1;
        private System.Windows.Forms.Label SCON_B5_FCT;
        private System.Windows.Forms.Label SCON_B4_VLOAD;
        private System.Windows.Forms.Label SCON_B3_Fault;
        private System.Windows.Forms.Label SCON_B2_Warn;
        private System.Windows.Forms.Label SCON_B1_OPEN;
        private System.Windows.Forms.Label SCON_B0_Enabled;
        private System.Windows.Forms.Label lbSPOS;
        private System.Windows.Forms.Label SPOS_B7_Ref;
        private System.Windows.Forms.Label SPOS_B6_Still;
        private System.Windows.Forms.Label SPOS_B5_FolErr;
        private System.Windows.Forms.Label SPOS_B4_Mov;
        private System.Windows.Forms.Label SPOS_B3_Teach;
        private System.Windows.Forms.Label SPOS_B2_MC;
        private System.Windows.Forms.Label SPOS_B1_ACK;
        private System.Windows.Forms.Label SPOS_B0_Halt;
        private System.Windows.Forms.Label lbFHPPInByte3;
        private System.Windows.Forms.Label SDIR_B7;
        private System.Windows.Forms.Label SDIR_B6;
        private System.Windows.Forms.Label SDIR_B5;
        private System.Windows.Forms.Label SDIR_B4;
        private System.Windows.Forms.Label SDIR_B3;
        private System.Windows.Forms.Label SDIR_B2;
        private System.Windows.Forms.Label SDIR_B1;
        private System.Windows.Forms.Label SDIR_B0;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lbMBField3Received;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lbTransactionIdentifierReceived;
        private System.Windows.Forms.Label lbProtocolIdentifierReceived;
        private System.Windows.Forms.Label lbFunctionCodeReceived;
        private System.Windows.Forms.Label lbMBField3DataReceived;
        private System.Windows.Forms.Label lbUnitIdentifierReceived;
        private System.Windows.Forms.Label lbMessageLengthReceived;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lbNumberOfBytesReceived;
        private System.Windows.Forms.Label lbNumberOfPacketsReceived;
        private System.Windows.Forms.GroupBox groupBoxFHPPIn;
        private System.Windows.Forms.Label lbFHPPInByte4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lbNumberOfBytesSent;
        private System.Windows.Forms.Label lbNumberOfPacketsSent;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lbTransactionIdentifierSent;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lbProtocolIdentifierSent;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lbFunctionCodeSent;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label lbMBFieldFHPPDataSent;
        private System.Windows.Forms.Label lbMBField1Sent;
        private System.Windows.Forms.Label lbUnitIdentifierSent;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label lbMessageLengthSent;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label lbMBField5DataSent;
        private System.Windows.Forms.Label lbMBField4DataSent;
        private System.Windows.Forms.Label lbMBField3DataSent;
        private System.Windows.Forms.Label lbMBField6Sent;
        private System.Windows.Forms.Label lbMBField2DataSent;
        private System.Windows.Forms.Label lbMBField1DataSent;
        private System.Windows.Forms.Label lbMBField5Sent;
        private System.Windows.Forms.Label lbMBField4Sent;
        private System.Windows.Forms.Label lbMBField2Sent;
        private System.Windows.Forms.Label lbMBField3Sent;
        private System.Windows.Forms.Label RSB_B0;
        private System.Windows.Forms.Label RSB_B1;
        private System.Windows.Forms.Label RSB_B7;
        private System.Windows.Forms.Label RSB_B6;
        private System.Windows.Forms.Label RSB_B2;
        private System.Windows.Forms.Label RSB_B5;
        private System.Windows.Forms.Label RSB_B3;
        private System.Windows.Forms.Label RSB_B4;
        private System.Windows.Forms.Label lbFHPPInByte5to8;
        private System.Windows.Forms.Label lbMBField1DataReceived;
        private System.Windows.Forms.Label lbMBField1Received;
        private System.Windows.Forms.ComboBox comboBoxFunctionCode;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lbMBField2DataReceived;
        private System.Windows.Forms.Label lbMBField2Received;
        private System.Windows.Forms.ComboBox comboBoxReadDeviceIdCode;
        private System.Windows.Forms.NumericUpDown numericTransactionIdentifier;
        private System.Windows.Forms.Label lbFirstObjectID;
        private System.Windows.Forms.Label lbReadDeviceIdCode;
        private System.Windows.Forms.NumericUpDown numericFirstObjectID;
        private System.Windows.Forms.Label lbTransactionIdentifier;
        private System.Windows.Forms.CheckBox checkBoxIncTransactionIdent;
        private System.Windows.Forms.TextBox IPTextBox;
        private System.Windows.Forms.Label lbFPCInDataByte5to8;
        private System.Windows.Forms.Label lbFPCInDataByte3to4;
        private System.Windows.Forms.Label lbFPCInDataByte2;
        private System.Windows.Forms.Label lbFPCInDataByte1;
        private System.Windows.Forms.Label lbFPCInByte5to8;
        private System.Windows.Forms.Label lbFPCInByte3to4;
        private System.Windows.Forms.Label lbFPCInByte2;
        private System.Windows.Forms.Label lbFPCInByte1;
        private System.Windows.Forms.Label lbModbusDataSent;
        private System.Windows.Forms.Label lbFPCS;
        private System.Windows.Forms.Label lbFpcError;
        private System.Windows.Forms.GroupBox groupBox_FHPP_Plus;
        private System.Windows.Forms.RadioButton radioButton_FHPP_Plus_8_Bytes_Out;
        private System.Windows.Forms.RadioButton radioButton_FHPP_Plus_0_Bytes_Out;
        private System.Windows.Forms.CheckBox checkBox_FHPP_Plus;
        private System.Windows.Forms.RadioButton radioButton_FHPP_Plus_16_Bytes_Out;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton radioButton_FHPP_Plus_0_Bytes_In;
        private System.Windows.Forms.RadioButton radioButton_FHPP_Plus_16_Bytes_In;
        private System.Windows.Forms.RadioButton radioButton_FHPP_Plus_8_Bytes_In;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RichTextBox TextBoxDataSent;
        private System.Windows.Forms.Label lbFHPPplus_1;
        private System.Windows.Forms.Label lbFPC_1;
        private System.Windows.Forms.Label lbFHPP_1;
        private System.Windows.Forms.Label lbMBFHPPplusDataSent;
        private System.Windows.Forms.Label lbMBFPCDataSent;
        private System.Windows.Forms.RadioButton radioButton_FHPP_Plus_24_Bytes_In;
        private System.Windows.Forms.RadioButton radioButton_FHPP_Plus_24_Bytes_Out;
        private System.Windows.Forms.RichTextBox TextBoxDataReceived;
        private System.Windows.Forms.Label lbFHPPplus_in;
        private System.Windows.Forms.Label lbFPC_in;
        private System.Windows.Forms.Label lbFHPP_in;
        private System.Windows.Forms.Label lbMBFHPPplusDataReceived;
        private System.Windows.Forms.Label lbMBFPCDataReceived;
        private System.Windows.Forms.Label lbMBFHPPDataReceived;
        private System.Windows.Forms.Label lbDataIdentification;
        private System.Windows.Forms.CheckBox cbCPOS_B5_Teach;
        private System.Windows.Forms.CheckBox cbCDIR_B6;
        private System.Windows.Forms.CheckBox cbCDIR_B7_Func;
        private System.Windows.Forms.CheckBox cbCDIR_B5;
        private System.Windows.Forms.CheckBox cbCPOS_B6_Clear;
        private System.Windows.Forms.CheckBox cbCPOS_B4_JogN;
        private System.Windows.Forms.CheckBox cbCPOS_B7_Res;
        private System.Windows.Forms.CheckBox cbCDIR_B4;
        private System.Windows.Forms.CheckBox cbCCON_B0_Enable;
        private System.Windows.Forms.CheckBox cbCPOS_B3_JogP;
        private System.Windows.Forms.CheckBox cbCCON_B1_Stop;
        private System.Windows.Forms.CheckBox cbCDIR_B3;
        private System.Windows.Forms.CheckBox cbCCON_B2_Brake;
        private System.Windows.Forms.CheckBox cbCPOS_B2_Hom;
        private System.Windows.Forms.CheckBox cbCCON_B3_Reset;
        private System.Windows.Forms.CheckBox cbCDIR_B2_Com2;
        private System.Windows.Forms.CheckBox cbCCON_B4;
        private System.Windows.Forms.CheckBox cbCPOS_B1_Start;
        private System.Windows.Forms.CheckBox cbCCON_B5_Lock;
        private System.Windows.Forms.CheckBox cbCDIR_B1_Com1;
        private System.Windows.Forms.CheckBox cbCCON_B6_OPM1;
        private System.Windows.Forms.CheckBox cbCPOS_B0_Halt;
        private System.Windows.Forms.CheckBox cbCCON_B7_OPM2;
        private System.Windows.Forms.CheckBox cbCDIR_B0_Abs;
        private System.Windows.Forms.Label lbCDIR;
        private System.Windows.Forms.Label lbFHPPOutByte4;
        private System.Windows.Forms.Label lbFHPPOutByte5to8;
        private System.Windows.Forms.Label lbFPCByte1;
        private System.Windows.Forms.Label lbCPOS;
        private System.Windows.Forms.Label lbFPCByte2;
        private System.Windows.Forms.NumericUpDown numericRecordSetNumber;
        private System.Windows.Forms.Label lbFPCByte3to4;
        private System.Windows.Forms.NumericUpDown numFPCByte2;
        private System.Windows.Forms.Label lbFPCByte5to8;
        private System.Windows.Forms.NumericUpDown numFPCByte3to4;
        private System.Windows.Forms.NumericUpDown numFPCByte5to8;
        private System.Windows.Forms.NumericUpDown numericFHPPOutByte4;
        private System.Windows.Forms.NumericUpDown numericFHPPOutByte5to8;
        private System.Windows.Forms.Label lbCCON;
        private System.Windows.Forms.ComboBox comboBoxFPCByte1;
        private System.Windows.Forms.GroupBox groupBoxFHPPOut;
        private System.Windows.Forms.Label lbCCONy;
        private System.Windows.Forms.NumericUpDown numericFHPPOutByte13to16;
        private System.Windows.Forms.NumericUpDown numericFHPPOutByte12;
        private System.Windows.Forms.NumericUpDown numericRecordSetNumberY;
        private System.Windows.Forms.Label lbCPOSy;
        private System.Windows.Forms.Label lbFHPPOutByte13to16;
        private System.Windows.Forms.Label lbFHPPOutByte12;
        private System.Windows.Forms.Label lbCDIRy;
        private System.Windows.Forms.CheckBox cbCDIRy_B0_Abs;
        private System.Windows.Forms.CheckBox cbCCONy_B7_OPM2;
        private System.Windows.Forms.CheckBox cbCPOSy_B0_Halt;
        private System.Windows.Forms.CheckBox cbCCONy_B6_OPM1;
        private System.Windows.Forms.CheckBox cbCDIRy_B1_Com1;
        private System.Windows.Forms.CheckBox cbCCONy_B5_Lock;
        private System.Windows.Forms.CheckBox cbCPOSy_B1_Start;
        private System.Windows.Forms.CheckBox cbCCONy_B4;
        private System.Windows.Forms.CheckBox cbCDIRy_B2_Com2;
        private System.Windows.Forms.CheckBox cbCCONy_B3_Reset;
        private System.Windows.Forms.CheckBox cbCPOSy_B2_Hom;
        private System.Windows.Forms.CheckBox cbCCONy_B2_Brake;
        private System.Windows.Forms.CheckBox cbCDIRy_B3;
        private System.Windows.Forms.CheckBox cbCCONy_B1_Stop;
        private System.Windows.Forms.CheckBox cbCPOSy_B3_JogP;
        private System.Windows.Forms.CheckBox cbCCONy_B0_Enable;
        private System.Windows.Forms.CheckBox cbCDIRy_B4;
        private System.Windows.Forms.CheckBox cbCPOSy_B7_Res;
        private System.Windows.Forms.CheckBox cbCPOSy_B4_JogN;
        private System.Windows.Forms.CheckBox cbCPOSy_B6_Clear;
        private System.Windows.Forms.CheckBox cbCDIRy_B5;
        private System.Windows.Forms.CheckBox cbCDIRy_B7_Func;
        private System.Windows.Forms.CheckBox cbCDIRy_B6;
        private System.Windows.Forms.CheckBox cbCPOSy_B5_Teach;
        private System.Windows.Forms.GroupBox AxisX;
        private System.Windows.Forms.GroupBox AxisY;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label SCONy_B6_OPM1;
        private System.Windows.Forms.Label lbSCONy;
        private System.Windows.Forms.Label SCONy_B7_OPM2;
        private System.Windows.Forms.Label RSBy_B0;
        private System.Windows.Forms.Label SDIRy_B0;
        private System.Windows.Forms.Label lbSPOSy;
        private System.Windows.Forms.Label SPOSy_B0_Halt;
        private System.Windows.Forms.Label SPOSy_B7_Ref;
        private System.Windows.Forms.Label SCONy_B0_Enabled;
        private System.Windows.Forms.Label lbFHPPInByte13to16;
        private System.Windows.Forms.Label lbFHPPInByte12;
        private System.Windows.Forms.Label lbFHPPInByte11;
        private System.Windows.Forms.Label RSBy_B1;
        private System.Windows.Forms.Label SDIRy_B1;
        private System.Windows.Forms.Label RSBy_B7;
        private System.Windows.Forms.Label SDIRy_B7;
        private System.Windows.Forms.Label SPOSy_B1_ACK;
        private System.Windows.Forms.Label SPOSy_B6_Still;
        private System.Windows.Forms.Label RSBy_B6;
        private System.Windows.Forms.Label SCONy_B1_OPEN;
        private System.Windows.Forms.Label RSBy_B2;
        private System.Windows.Forms.Label SDIRy_B6;
        private System.Windows.Forms.Label SDIRy_B2;
        private System.Windows.Forms.Label SCONy_B5_FCT;
        private System.Windows.Forms.Label SPOSy_B2_MC;
        private System.Windows.Forms.Label SPOSy_B5_FolErr;
        private System.Windows.Forms.Label RSBy_B5;
        private System.Windows.Forms.Label SCONy_B2_Warn;
        private System.Windows.Forms.Label RSBy_B3;
        private System.Windows.Forms.Label SDIRy_B5;
        private System.Windows.Forms.Label SDIRy_B3;
        private System.Windows.Forms.Label SCONy_B4_VLOAD;
        private System.Windows.Forms.Label SPOSy_B3_Teach;
        private System.Windows.Forms.Label SPOSy_B4_Mov;
        private System.Windows.Forms.Label RSBy_B4;
        private System.Windows.Forms.Label SCONy_B3_Fault;
        private System.Windows.Forms.Label SDIRy_B4;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.IPTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.PortNum = new System.Windows.Forms.NumericUpDown();
            this.ButtonConnect = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.comboBoxFunctionCode = new System.Windows.Forms.ComboBox();
            this.lbFunctionDescription = new System.Windows.Forms.Label();
            this.lbTransactionIdentifier = new System.Windows.Forms.Label();
            this.numericTransactionIdentifier = new System.Windows.Forms.NumericUpDown();
            this.checkBoxIncTransactionIdent = new System.Windows.Forms.CheckBox();
            this.lbReadDeviceIdCode = new System.Windows.Forms.Label();
            this.comboBoxReadDeviceIdCode = new System.Windows.Forms.ComboBox();
            this.lbFirstObjectID = new System.Windows.Forms.Label();
            this.numericFirstObjectID = new System.Windows.Forms.NumericUpDown();
            this.radioButtonFHPPonly = new System.Windows.Forms.RadioButton();
            this.radioButtonFHPPandFPC = new System.Windows.Forms.RadioButton();
            this.checkBoxPoll = new System.Windows.Forms.CheckBox();
            this.numericPoll = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonRead = new System.Windows.Forms.Button();
            this.groupBox_FHPP_Plus = new System.Windows.Forms.GroupBox();
            this.checkBox_FHPP_Plus = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioButton_FHPP_Plus_0_Bytes_Out = new System.Windows.Forms.RadioButton();
            this.radioButton_FHPP_Plus_8_Bytes_Out = new System.Windows.Forms.RadioButton();
            this.radioButton_FHPP_Plus_16_Bytes_Out = new System.Windows.Forms.RadioButton();
            this.radioButton_FHPP_Plus_24_Bytes_Out = new System.Windows.Forms.RadioButton();
            this.radioButton_FHPP_Plus_0_Bytes_In = new System.Windows.Forms.RadioButton();
            this.radioButton_FHPP_Plus_8_Bytes_In = new System.Windows.Forms.RadioButton();
            this.radioButton_FHPP_Plus_16_Bytes_In = new System.Windows.Forms.RadioButton();
            this.radioButton_FHPP_Plus_24_Bytes_In = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.lbNumberOfPacketsSent = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.lbNumberOfBytesSent = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lbTransactionIdentifierSent = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lbProtocolIdentifierSent = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.lbMessageLengthSent = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.lbUnitIdentifierSent = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lbFunctionCodeSent = new System.Windows.Forms.Label();
            this.lbMBField1Sent = new System.Windows.Forms.Label();
            this.lbMBField1DataSent = new System.Windows.Forms.Label();
            this.lbMBField2Sent = new System.Windows.Forms.Label();
            this.lbMBField2DataSent = new System.Windows.Forms.Label();
            this.lbMBField3Sent = new System.Windows.Forms.Label();
            this.lbMBField3DataSent = new System.Windows.Forms.Label();
            this.lbMBField4Sent = new System.Windows.Forms.Label();
            this.lbMBField4DataSent = new System.Windows.Forms.Label();
            this.lbMBField5Sent = new System.Windows.Forms.Label();
            this.lbMBField5DataSent = new System.Windows.Forms.Label();
            this.lbMBField6Sent = new System.Windows.Forms.Label();
            this.lbFHPP_1 = new System.Windows.Forms.Label();
            this.lbMBFieldFHPPDataSent = new System.Windows.Forms.Label();
            this.lbFPC_1 = new System.Windows.Forms.Label();
            this.lbMBFPCDataSent = new System.Windows.Forms.Label();
            this.lbFHPPplus_1 = new System.Windows.Forms.Label();
            this.lbMBFHPPplusDataSent = new System.Windows.Forms.Label();
            this.lbModbusDataSent = new System.Windows.Forms.Label();
            this.TextBoxDataSent = new System.Windows.Forms.RichTextBox();
            this.groupBoxFHPPOut = new System.Windows.Forms.GroupBox();
            this.AxisX = new System.Windows.Forms.GroupBox();
            this.lbCCON = new System.Windows.Forms.Label();
            this.cbCCON_B0_Enable = new System.Windows.Forms.CheckBox();
            this.cbCCON_B1_Stop = new System.Windows.Forms.CheckBox();
            this.cbCCON_B2_Brake = new System.Windows.Forms.CheckBox();
            this.cbCCON_B3_Reset = new System.Windows.Forms.CheckBox();
            this.cbCCON_B4 = new System.Windows.Forms.CheckBox();
            this.cbCCON_B5_Lock = new System.Windows.Forms.CheckBox();
            this.cbCCON_B6_OPM1 = new System.Windows.Forms.CheckBox();
            this.cbCCON_B7_OPM2 = new System.Windows.Forms.CheckBox();
            this.lbCPOS = new System.Windows.Forms.Label();
            this.cbCPOS_B0_Halt = new System.Windows.Forms.CheckBox();
            this.cbCPOS_B1_Start = new System.Windows.Forms.CheckBox();
            this.cbCPOS_B2_Hom = new System.Windows.Forms.CheckBox();
            this.cbCPOS_B3_JogP = new System.Windows.Forms.CheckBox();
            this.cbCPOS_B4_JogN = new System.Windows.Forms.CheckBox();
            this.cbCPOS_B5_Teach = new System.Windows.Forms.CheckBox();
            this.cbCPOS_B6_Clear = new System.Windows.Forms.CheckBox();
            this.cbCPOS_B7_Res = new System.Windows.Forms.CheckBox();
            this.lbCDIR = new System.Windows.Forms.Label();
            this.cbCDIR_B0_Abs = new System.Windows.Forms.CheckBox();
            this.cbCDIR_B1_Com1 = new System.Windows.Forms.CheckBox();
            this.cbCDIR_B2_Com2 = new System.Windows.Forms.CheckBox();
            this.cbCDIR_B3 = new System.Windows.Forms.CheckBox();
            this.cbCDIR_B4 = new System.Windows.Forms.CheckBox();
            this.cbCDIR_B5 = new System.Windows.Forms.CheckBox();
            this.cbCDIR_B6 = new System.Windows.Forms.CheckBox();
            this.cbCDIR_B7_Func = new System.Windows.Forms.CheckBox();
            this.numericRecordSetNumber = new System.Windows.Forms.NumericUpDown();
            this.numericFHPPOutByte4 = new System.Windows.Forms.NumericUpDown();
            this.lbFHPPOutByte4 = new System.Windows.Forms.Label();
            this.numericFHPPOutByte5to8 = new System.Windows.Forms.NumericUpDown();
            this.lbFHPPOutByte5to8 = new System.Windows.Forms.Label();
            this.AxisY = new System.Windows.Forms.GroupBox();
            this.lbCCONy = new System.Windows.Forms.Label();
            this.cbCCONy_B0_Enable = new System.Windows.Forms.CheckBox();
            this.cbCCONy_B1_Stop = new System.Windows.Forms.CheckBox();
            this.cbCCONy_B2_Brake = new System.Windows.Forms.CheckBox();
            this.cbCCONy_B3_Reset = new System.Windows.Forms.CheckBox();
            this.cbCCONy_B4 = new System.Windows.Forms.CheckBox();
            this.cbCCONy_B5_Lock = new System.Windows.Forms.CheckBox();
            this.cbCCONy_B6_OPM1 = new System.Windows.Forms.CheckBox();
            this.cbCCONy_B7_OPM2 = new System.Windows.Forms.CheckBox();
            this.lbCPOSy = new System.Windows.Forms.Label();
            this.cbCPOSy_B0_Halt = new System.Windows.Forms.CheckBox();
            this.cbCPOSy_B1_Start = new System.Windows.Forms.CheckBox();
            this.cbCPOSy_B2_Hom = new System.Windows.Forms.CheckBox();
            this.cbCPOSy_B3_JogP = new System.Windows.Forms.CheckBox();
            this.cbCPOSy_B4_JogN = new System.Windows.Forms.CheckBox();
            this.cbCPOSy_B5_Teach = new System.Windows.Forms.CheckBox();
            this.cbCPOSy_B6_Clear = new System.Windows.Forms.CheckBox();
            this.cbCPOSy_B7_Res = new System.Windows.Forms.CheckBox();
            this.lbCDIRy = new System.Windows.Forms.Label();
            this.cbCDIRy_B0_Abs = new System.Windows.Forms.CheckBox();
            this.cbCDIRy_B1_Com1 = new System.Windows.Forms.CheckBox();
            this.cbCDIRy_B2_Com2 = new System.Windows.Forms.CheckBox();
            this.cbCDIRy_B3 = new System.Windows.Forms.CheckBox();
            this.cbCDIRy_B4 = new System.Windows.Forms.CheckBox();
            this.cbCDIRy_B5 = new System.Windows.Forms.CheckBox();
            this.cbCDIRy_B6 = new System.Windows.Forms.CheckBox();
            this.cbCDIRy_B7_Func = new System.Windows.Forms.CheckBox();
            this.numericRecordSetNumberY = new System.Windows.Forms.NumericUpDown();
            this.numericFHPPOutByte12 = new System.Windows.Forms.NumericUpDown();
            this.lbFHPPOutByte12 = new System.Windows.Forms.Label();
            this.numericFHPPOutByte13to16 = new System.Windows.Forms.NumericUpDown();
            this.lbFHPPOutByte13to16 = new System.Windows.Forms.Label();
            this.lbFPCByte1 = new System.Windows.Forms.Label();
            this.comboBoxFPCByte1 = new System.Windows.Forms.ComboBox();
            this.lbFPCByte2 = new System.Windows.Forms.Label();
            this.numFPCByte2 = new System.Windows.Forms.NumericUpDown();
            this.lbFPCByte3to4 = new System.Windows.Forms.Label();
            this.numFPCByte3to4 = new System.Windows.Forms.NumericUpDown();
            this.lbFPCByte5to8 = new System.Windows.Forms.Label();
            this.numFPCByte5to8 = new System.Windows.Forms.NumericUpDown();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lbNumberOfPacketsReceived = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lbNumberOfBytesReceived = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lbTransactionIdentifierReceived = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lbProtocolIdentifierReceived = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lbMessageLengthReceived = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lbUnitIdentifierReceived = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lbFunctionCodeReceived = new System.Windows.Forms.Label();
            this.TextBoxDataReceived = new System.Windows.Forms.RichTextBox();
            this.lbMBField1Received = new System.Windows.Forms.Label();
            this.lbMBField1DataReceived = new System.Windows.Forms.Label();
            this.lbMBField2Received = new System.Windows.Forms.Label();
            this.lbMBField2DataReceived = new System.Windows.Forms.Label();
            this.lbMBField3Received = new System.Windows.Forms.Label();
            this.lbMBField3DataReceived = new System.Windows.Forms.Label();
            this.lbFHPP_in = new System.Windows.Forms.Label();
            this.lbMBFHPPDataReceived = new System.Windows.Forms.Label();
            this.lbFPC_in = new System.Windows.Forms.Label();
            this.lbMBFPCDataReceived = new System.Windows.Forms.Label();
            this.lbFHPPplus_in = new System.Windows.Forms.Label();
            this.lbMBFHPPplusDataReceived = new System.Windows.Forms.Label();
            this.lbDataIdentification = new System.Windows.Forms.Label();
            this.groupBoxFHPPIn = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lbSCON = new System.Windows.Forms.Label();
            this.SCON_B0_Enabled = new System.Windows.Forms.Label();
            this.SCON_B1_OPEN = new System.Windows.Forms.Label();
            this.SCON_B2_Warn = new System.Windows.Forms.Label();
            this.SCON_B3_Fault = new System.Windows.Forms.Label();
            this.SCON_B4_VLOAD = new System.Windows.Forms.Label();
            this.SCON_B5_FCT = new System.Windows.Forms.Label();
            this.SCON_B6_OPM1 = new System.Windows.Forms.Label();
            this.SCON_B7_OPM2 = new System.Windows.Forms.Label();
            this.lbSPOS = new System.Windows.Forms.Label();
            this.SPOS_B0_Halt = new System.Windows.Forms.Label();
            this.SPOS_B1_ACK = new System.Windows.Forms.Label();
            this.SPOS_B2_MC = new System.Windows.Forms.Label();
            this.SPOS_B3_Teach = new System.Windows.Forms.Label();
            this.SPOS_B4_Mov = new System.Windows.Forms.Label();
            this.SPOS_B5_FolErr = new System.Windows.Forms.Label();
            this.SPOS_B6_Still = new System.Windows.Forms.Label();
            this.SPOS_B7_Ref = new System.Windows.Forms.Label();
            this.lbFHPPInByte3 = new System.Windows.Forms.Label();
            this.SDIR_B0 = new System.Windows.Forms.Label();
            this.SDIR_B1 = new System.Windows.Forms.Label();
            this.SDIR_B2 = new System.Windows.Forms.Label();
            this.SDIR_B3 = new System.Windows.Forms.Label();
            this.SDIR_B4 = new System.Windows.Forms.Label();
            this.SDIR_B5 = new System.Windows.Forms.Label();
            this.SDIR_B6 = new System.Windows.Forms.Label();
            this.SDIR_B7 = new System.Windows.Forms.Label();
            this.lbFHPPInByte4 = new System.Windows.Forms.Label();
            this.RSB_B0 = new System.Windows.Forms.Label();
            this.RSB_B1 = new System.Windows.Forms.Label();
            this.RSB_B2 = new System.Windows.Forms.Label();
            this.RSB_B3 = new System.Windows.Forms.Label();
            this.RSB_B4 = new System.Windows.Forms.Label();
            this.RSB_B5 = new System.Windows.Forms.Label();
            this.RSB_B6 = new System.Windows.Forms.Label();
            this.RSB_B7 = new System.Windows.Forms.Label();
            this.lbFHPPInByte5to8 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.lbSCONy = new System.Windows.Forms.Label();
            this.SCONy_B0_Enabled = new System.Windows.Forms.Label();
            this.SCONy_B1_OPEN = new System.Windows.Forms.Label();
            this.SCONy_B2_Warn = new System.Windows.Forms.Label();
            this.SCONy_B3_Fault = new System.Windows.Forms.Label();
            this.SCONy_B4_VLOAD = new System.Windows.Forms.Label();
            this.SCONy_B5_FCT = new System.Windows.Forms.Label();
            this.SCONy_B6_OPM1 = new System.Windows.Forms.Label();
            this.SCONy_B7_OPM2 = new System.Windows.Forms.Label();
            this.lbSPOSy = new System.Windows.Forms.Label();
            this.SPOSy_B0_Halt = new System.Windows.Forms.Label();
            this.SPOSy_B1_ACK = new System.Windows.Forms.Label();
            this.SPOSy_B2_MC = new System.Windows.Forms.Label();
            this.SPOSy_B3_Teach = new System.Windows.Forms.Label();
            this.SPOSy_B4_Mov = new System.Windows.Forms.Label();
            this.SPOSy_B5_FolErr = new System.Windows.Forms.Label();
            this.SPOSy_B6_Still = new System.Windows.Forms.Label();
            this.SPOSy_B7_Ref = new System.Windows.Forms.Label();
            this.lbFHPPInByte11 = new System.Windows.Forms.Label();
            this.SDIRy_B0 = new System.Windows.Forms.Label();
            this.SDIRy_B1 = new System.Windows.Forms.Label();
            this.SDIRy_B2 = new System.Windows.Forms.Label();
            this.SDIRy_B3 = new System.Windows.Forms.Label();
            this.SDIRy_B4 = new System.Windows.Forms.Label();
            this.SDIRy_B5 = new System.Windows.Forms.Label();
            this.SDIRy_B6 = new System.Windows.Forms.Label();
            this.SDIRy_B7 = new System.Windows.Forms.Label();
            this.lbFHPPInByte12 = new System.Windows.Forms.Label();
            this.RSBy_B0 = new System.Windows.Forms.Label();
            this.RSBy_B1 = new System.Windows.Forms.Label();
            this.RSBy_B2 = new System.Windows.Forms.Label();
            this.RSBy_B3 = new System.Windows.Forms.Label();
            this.RSBy_B4 = new System.Windows.Forms.Label();
            this.RSBy_B5 = new System.Windows.Forms.Label();
            this.RSBy_B6 = new System.Windows.Forms.Label();
            this.RSBy_B7 = new System.Windows.Forms.Label();
            this.lbFHPPInByte13to16 = new System.Windows.Forms.Label();
            this.lbFPCInByte1 = new System.Windows.Forms.Label();
            this.lbFPCInDataByte1 = new System.Windows.Forms.Label();
            this.lbFPCInByte2 = new System.Windows.Forms.Label();
            this.lbFPCInDataByte2 = new System.Windows.Forms.Label();
            this.lbFPCInByte3to4 = new System.Windows.Forms.Label();
            this.lbFPCInDataByte3to4 = new System.Windows.Forms.Label();
            this.lbFPCInByte5to8 = new System.Windows.Forms.Label();
            this.lbFPCInDataByte5to8 = new System.Windows.Forms.Label();
            this.lbFPCS = new System.Windows.Forms.Label();
            this.lbFpcError = new System.Windows.Forms.Label();
            this.tmrGetStatus = new System.Windows.Forms.Timer(this.components);
            this.tmrRead = new System.Windows.Forms.Timer(this.components);
            this.controlToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox_FHPP_Plus.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBoxFHPPOut.SuspendLayout();
            this.AxisX.SuspendLayout();
            this.AxisY.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBoxFHPPIn.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PortNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTransactionIdentifier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericFirstObjectID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPoll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRecordSetNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericFHPPOutByte4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericFHPPOutByte5to8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRecordSetNumberY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericFHPPOutByte12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericFHPPOutByte13to16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFPCByte2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFPCByte3to4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFPCByte5to8)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ButtonConnect);
            this.groupBox1.Controls.Add(this.PortNum);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.IPTextBox);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(360, 80);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "TCP/IP Connection";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "IP Address:";
            // 
            // IPTextBox
            // 
            this.IPTextBox.Location = new System.Drawing.Point(80, 19);
            this.IPTextBox.Name = "IPTextBox";
            this.IPTextBox.Size = new System.Drawing.Size(120, 20);
            this.IPTextBox.TabIndex = 1;
            this.IPTextBox.Text = "127.0.0.1";
            this.IPTextBox.TextChanged += new System.EventHandler(this.IPTextBox_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Port:";
            // 
            // PortNum
            // 
            this.PortNum.Location = new System.Drawing.Point(80, 48);
            this.PortNum.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.PortNum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.PortNum.Name = "PortNum";
            this.PortNum.Size = new System.Drawing.Size(80, 20);
            this.PortNum.TabIndex = 3;
            this.PortNum.Value = new decimal(new int[] {
            502,
            0,
            0,
            0});
            // 
            // ButtonConnect
            // 
            this.ButtonConnect.Location = new System.Drawing.Point(220, 18);
            this.ButtonConnect.Name = "ButtonConnect";
            this.ButtonConnect.Size = new System.Drawing.Size(130, 50);
            this.ButtonConnect.TabIndex = 4;
            this.ButtonConnect.Text = "Connect";
            this.ButtonConnect.UseVisualStyleBackColor = true;
            this.ButtonConnect.Click += new System.EventHandler(this.ButtonConnect_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.buttonRead);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.numericPoll);
            this.groupBox3.Controls.Add(this.checkBoxPoll);
            this.groupBox3.Controls.Add(this.radioButtonFHPPandFPC);
            this.groupBox3.Controls.Add(this.radioButtonFHPPonly);
            this.groupBox3.Controls.Add(this.numericFirstObjectID);
            this.groupBox3.Controls.Add(this.lbFirstObjectID);
            this.groupBox3.Controls.Add(this.comboBoxReadDeviceIdCode);
            this.groupBox3.Controls.Add(this.lbReadDeviceIdCode);
            this.groupBox3.Controls.Add(this.checkBoxIncTransactionIdent);
            this.groupBox3.Controls.Add(this.numericTransactionIdentifier);
            this.groupBox3.Controls.Add(this.lbTransactionIdentifier);
            this.groupBox3.Controls.Add(this.lbFunctionDescription);
            this.groupBox3.Controls.Add(this.comboBoxFunctionCode);
            this.groupBox3.Location = new System.Drawing.Point(12, 98);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(360, 272);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Modbus Request";
            // 
            // comboBoxFunctionCode
            // 
            this.comboBoxFunctionCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFunctionCode.FormattingEnabled = true;
            this.comboBoxFunctionCode.Items.AddRange(new object[] {
            "0x03 Read Holding Registers",
            "0x07 Read Exception Status",
            "0x10 Write Multiple Registers",
            "0x17 Read / Write Multiple Registers",
            "0x2B Read Device Identification"});
            this.comboBoxFunctionCode.Location = new System.Drawing.Point(6, 19);
            this.comboBoxFunctionCode.Name = "comboBoxFunctionCode";
            this.comboBoxFunctionCode.Size = new System.Drawing.Size(344, 21);
            this.comboBoxFunctionCode.TabIndex = 0;
            this.comboBoxFunctionCode.SelectedIndexChanged += new System.EventHandler(this.comboBoxFunctionCode_SelectedIndexChanged);
            // 
            // lbFunctionDescription
            // 
            this.lbFunctionDescription.AutoSize = true;
            this.lbFunctionDescription.Location = new System.Drawing.Point(6, 46);
            this.lbFunctionDescription.Name = "lbFunctionDescription";
            this.lbFunctionDescription.Size = new System.Drawing.Size(189, 39);
            this.lbFunctionDescription.TabIndex = 1;
            this.lbFunctionDescription.Text = "Read / Write Multiple Registers\nModbus Function Code: 0x17\nStart Address: 0";
            // 
            // lbTransactionIdentifier
            // 
            this.lbTransactionIdentifier.AutoSize = true;
            this.lbTransactionIdentifier.Location = new System.Drawing.Point(6, 96);
            this.lbTransactionIdentifier.Name = "lbTransactionIdentifier";
            this.lbTransactionIdentifier.Size = new System.Drawing.Size(141, 13);
            this.lbTransactionIdentifier.TabIndex = 2;
            this.lbTransactionIdentifier.Text = "Transaction Identifier:";
            // 
            // numericTransactionIdentifier
            // 
            this.numericTransactionIdentifier.Location = new System.Drawing.Point(130, 94);
            this.numericTransactionIdentifier.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericTransactionIdentifier.Name = "numericTransactionIdentifier";
            this.numericTransactionIdentifier.Size = new System.Drawing.Size(80, 20);
            this.numericTransactionIdentifier.TabIndex = 3;
            // 
            // checkBoxIncTransactionIdent
            // 
            this.checkBoxIncTransactionIdent.AutoSize = true;
            this.checkBoxIncTransactionIdent.Location = new System.Drawing.Point(220, 95);
            this.checkBoxIncTransactionIdent.Name = "checkBoxIncTransactionIdent";
            this.checkBoxIncTransactionIdent.Size = new System.Drawing.Size(77, 17);
            this.checkBoxIncTransactionIdent.TabIndex = 4;
            this.checkBoxIncTransactionIdent.Text = "Increment";
            this.checkBoxIncTransactionIdent.UseVisualStyleBackColor = true;
            // 
            // lbReadDeviceIdCode
            // 
            this.lbReadDeviceIdCode.AutoSize = true;
            this.lbReadDeviceIdCode.Location = new System.Drawing.Point(6, 122);
            this.lbReadDeviceIdCode.Name = "lbReadDeviceIdCode";
            this.lbReadDeviceIdCode.Size = new System.Drawing.Size(123, 13);
            this.lbReadDeviceIdCode.TabIndex = 5;
            this.lbReadDeviceIdCode.Text = "Read Device ID Code:";
            // 
            // comboBoxReadDeviceIdCode
            // 
            this.comboBoxReadDeviceIdCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxReadDeviceIdCode.FormattingEnabled = true;
            this.comboBoxReadDeviceIdCode.Items.AddRange(new object[] {
            "0x01 Basic",
            "0x02 Regular",
            "0x03 Extended",
            "0x04 Individual"});
            this.comboBoxReadDeviceIdCode.Location = new System.Drawing.Point(130, 119);
            this.comboBoxReadDeviceIdCode.Name = "comboBoxReadDeviceIdCode";
            this.comboBoxReadDeviceIdCode.Size = new System.Drawing.Size(220, 21);
            this.comboBoxReadDeviceIdCode.TabIndex = 6;
            this.comboBoxReadDeviceIdCode.SelectedIndexChanged += new System.EventHandler(this.comboBoxReadDeviceIdCode_SelectedIndexChanged);
            // 
            // lbFirstObjectID
            // 
            this.lbFirstObjectID.AutoSize = true;
            this.lbFirstObjectID.Location = new System.Drawing.Point(6, 148);
            this.lbFirstObjectID.Name = "lbFirstObjectID";
            this.lbFirstObjectID.Size = new System.Drawing.Size(99, 13);
            this.lbFirstObjectID.TabIndex = 7;
            this.lbFirstObjectID.Text = "First Object ID:";
            // 
            // numericFirstObjectID
            // 
            this.numericFirstObjectID.Location = new System.Drawing.Point(130, 146);
            this.numericFirstObjectID.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericFirstObjectID.Name = "numericFirstObjectID";
            this.numericFirstObjectID.Size = new System.Drawing.Size(80, 20);
            this.numericFirstObjectID.TabIndex = 8;
            // 
            // radioButtonFHPPonly
            // 
            this.radioButtonFHPPonly.AutoSize = true;
            this.radioButtonFHPPonly.Checked = true;
            this.radioButtonFHPPonly.Location = new System.Drawing.Point(9, 174);
            this.radioButtonFHPPonly.Name = "radioButtonFHPPonly";
            this.radioButtonFHPPonly.Size = new System.Drawing.Size(77, 17);
            this.radioButtonFHPPonly.TabIndex = 9;
            this.radioButtonFHPPonly.TabStop = true;
            this.radioButtonFHPPonly.Text = "FHPP only";
            this.radioButtonFHPPonly.UseVisualStyleBackColor = true;
            // 
            // radioButtonFHPPandFPC
            // 
            this.radioButtonFHPPandFPC.AutoSize = true;
            this.radioButtonFHPPandFPC.Location = new System.Drawing.Point(130, 174);
            this.radioButtonFHPPandFPC.Name = "radioButtonFHPPandFPC";
            this.radioButtonFHPPandFPC.Size = new System.Drawing.Size(95, 17);
            this.radioButtonFHPPandFPC.TabIndex = 10;
            this.radioButtonFHPPandFPC.Text = "FHPP and FPC";
            this.radioButtonFHPPandFPC.UseVisualStyleBackColor = true;
            this.radioButtonFHPPandFPC.CheckedChanged += new System.EventHandler(this.radioButtonFHPPandFPC_CheckedChanged);
            // 
            // checkBoxPoll
            // 
            this.checkBoxPoll.AutoSize = true;
            this.checkBoxPoll.Location = new System.Drawing.Point(9, 202);
            this.checkBoxPoll.Name = "checkBoxPoll";
            this.checkBoxPoll.Size = new System.Drawing.Size(47, 17);
            this.checkBoxPoll.TabIndex = 11;
            this.checkBoxPoll.Text = "Poll";
            this.checkBoxPoll.UseVisualStyleBackColor = true;
            this.checkBoxPoll.CheckStateChanged += new System.EventHandler(this.checkBoxPoll_CheckStateChanged);
            // 
            // numericPoll
            // 
            this.numericPoll.Location = new System.Drawing.Point(130, 200);
            this.numericPoll.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
            this.numericPoll.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericPoll.Name = "numericPoll";
            this.numericPoll.Size = new System.Drawing.Size(80, 20);
            this.numericPoll.TabIndex = 12;
            this.numericPoll.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericPoll.ValueChanged += new System.EventHandler(this.numericPoll_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(216, 203);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(15, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "ms";
            // 
            // buttonRead
            // 
            this.buttonRead.Enabled = false;
            this.buttonRead.Location = new System.Drawing.Point(6, 228);
            this.buttonRead.Name = "buttonRead";
            this.buttonRead.Size = new System.Drawing.Size(344, 36);
            this.buttonRead.TabIndex = 14;
            this.buttonRead.Text = "Send / Receive";
            this.buttonRead.UseVisualStyleBackColor = true;
            this.buttonRead.Click += new System.EventHandler(this.buttonRead_Click);
            // 
            // groupBox_FHPP_Plus
            // 
            this.groupBox_FHPP_Plus.Controls.Add(this.panel2);
            this.groupBox_FHPP_Plus.Controls.Add(this.panel1);
            this.groupBox_FHPP_Plus.Controls.Add(this.checkBox_FHPP_Plus);
            this.groupBox_FHPP_Plus.Location = new System.Drawing.Point(12, 376);
            this.groupBox_FHPP_Plus.Name = "groupBox_FHPP_Plus";
            this.groupBox_FHPP_Plus.Size = new System.Drawing.Size(360, 96);
            this.groupBox_FHPP_Plus.TabIndex = 2;
            this.groupBox_FHPP_Plus.TabStop = false;
            this.groupBox_FHPP_Plus.Text = "FHPP+";
            // 
            // checkBox_FHPP_Plus
            // 
            this.checkBox_FHPP_Plus.AutoSize = true;
            this.checkBox_FHPP_Plus.Location = new System.Drawing.Point(9, 19);
            this.checkBox_FHPP_Plus.Name = "checkBox_FHPP_Plus";
            this.checkBox_FHPP_Plus.Size = new System.Drawing.Size(53, 17);
            this.checkBox_FHPP_Plus.TabIndex = 0;
            this.checkBox_FHPP_Plus.Text = "FHPP+";
            this.checkBox_FHPP_Plus.UseVisualStyleBackColor = true;
            this.checkBox_FHPP_Plus.CheckedChanged += new System.EventHandler(this.checkBox_FHPP_Plus_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButton_FHPP_Plus_24_Bytes_Out);
            this.panel1.Controls.Add(this.radioButton_FHPP_Plus_16_Bytes_Out);
            this.panel1.Controls.Add(this.radioButton_FHPP_Plus_8_Bytes_Out);
            this.panel1.Controls.Add(this.radioButton_FHPP_Plus_0_Bytes_Out);
            this.panel1.Location = new System.Drawing.Point(6, 40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(348, 24);
            this.panel1.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioButton_FHPP_Plus_24_Bytes_In);
            this.panel2.Controls.Add(this.radioButton_FHPP_Plus_16_Bytes_In);
            this.panel2.Controls.Add(this.radioButton_FHPP_Plus_8_Bytes_In);
            this.panel2.Controls.Add(this.radioButton_FHPP_Plus_0_Bytes_In);
            this.panel2.Location = new System.Drawing.Point(6, 66);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(348, 24);
            this.panel2.TabIndex = 2;
            // 
            // radioButton_FHPP_Plus_0_Bytes_Out
            // 
            this.radioButton_FHPP_Plus_0_Bytes_Out.AutoSize = true;
            this.radioButton_FHPP_Plus_0_Bytes_Out.Checked = true;
            this.radioButton_FHPP_Plus_0_Bytes_Out.Enabled = false;
            this.radioButton_FHPP_Plus_0_Bytes_Out.Location = new System.Drawing.Point(3, 3);
            this.radioButton_FHPP_Plus_0_Bytes_Out.Name = "radioButton_FHPP_Plus_0_Bytes_Out";
            this.radioButton_FHPP_Plus_0_Bytes_Out.Size = new System.Drawing.Size(89, 17);
            this.radioButton_FHPP_Plus_0_Bytes_Out.TabIndex = 0;
            this.radioButton_FHPP_Plus_0_Bytes_Out.TabStop = true;
            this.radioButton_FHPP_Plus_0_Bytes_Out.Text = "0 Bytes Out";
            this.radioButton_FHPP_Plus_0_Bytes_Out.UseVisualStyleBackColor = true;
            this.radioButton_FHPP_Plus_0_Bytes_Out.CheckedChanged += new System.EventHandler(this.radioButton_FHPP_Plus_0_Bytes_Out_CheckedChanged);
            // 
            // radioButton_FHPP_Plus_8_Bytes_Out
            // 
            this.radioButton_FHPP_Plus_8_Bytes_Out.AutoSize = true;
            this.radioButton_FHPP_Plus_8_Bytes_Out.Enabled = false;
            this.radioButton_FHPP_Plus_8_Bytes_Out.Location = new System.Drawing.Point(89, 3);
            this.radioButton_FHPP_Plus_8_Bytes_Out.Name = "radioButton_FHPP_Plus_8_Bytes_Out";
            this.radioButton_FHPP_Plus_8_Bytes_Out.Size = new System.Drawing.Size(89, 17);
            this.radioButton_FHPP_Plus_8_Bytes_Out.TabIndex = 1;
            this.radioButton_FHPP_Plus_8_Bytes_Out.Text = "8 Bytes Out";
            this.radioButton_FHPP_Plus_8_Bytes_Out.UseVisualStyleBackColor = true;
            this.radioButton_FHPP_Plus_8_Bytes_Out.CheckedChanged += new System.EventHandler(this.radioButton_FHPP_Plus_8_Bytes_Out_CheckedChanged);
            // 
            // radioButton_FHPP_Plus_16_Bytes_Out
            // 
            this.radioButton_FHPP_Plus_16_Bytes_Out.AutoSize = true;
            this.radioButton_FHPP_Plus_16_Bytes_Out.Enabled = false;
            this.radioButton_FHPP_Plus_16_Bytes_Out.Location = new System.Drawing.Point(175, 3);
            this.radioButton_FHPP_Plus_16_Bytes_Out.Name = "radioButton_FHPP_Plus_16_Bytes_Out";
            this.radioButton_FHPP_Plus_16_Bytes_Out.Size = new System.Drawing.Size(95, 17);
            this.radioButton_FHPP_Plus_16_Bytes_Out.TabIndex = 2;
            this.radioButton_FHPP_Plus_16_Bytes_Out.Text = "16 Bytes Out";
            this.radioButton_FHPP_Plus_16_Bytes_Out.UseVisualStyleBackColor = true;
            this.radioButton_FHPP_Plus_16_Bytes_Out.CheckedChanged += new System.EventHandler(this.radioButton_FHPP_Plus_16_Bytes_Out_CheckedChanged);
            // 
            // radioButton_FHPP_Plus_24_Bytes_Out
            // 
            this.radioButton_FHPP_Plus_24_Bytes_Out.AutoSize = true;
            this.radioButton_FHPP_Plus_24_Bytes_Out.Enabled = false;
            this.radioButton_FHPP_Plus_24_Bytes_Out.Location = new System.Drawing.Point(261, 3);
            this.radioButton_FHPP_Plus_24_Bytes_Out.Name = "radioButton_FHPP_Plus_24_Bytes_Out";
            this.radioButton_FHPP_Plus_24_Bytes_Out.Size = new System.Drawing.Size(95, 17);
            this.radioButton_FHPP_Plus_24_Bytes_Out.TabIndex = 3;
            this.radioButton_FHPP_Plus_24_Bytes_Out.Text = "24 Bytes Out";
            this.radioButton_FHPP_Plus_24_Bytes_Out.UseVisualStyleBackColor = true;
            this.radioButton_FHPP_Plus_24_Bytes_Out.CheckedChanged += new System.EventHandler(this.radioButton_FHPP_Plus_24_Bytes_Out_CheckedChanged);
            // 
            // radioButton_FHPP_Plus_0_Bytes_In
            // 
            this.radioButton_FHPP_Plus_0_Bytes_In.AutoSize = true;
            this.radioButton_FHPP_Plus_0_Bytes_In.Checked = true;
            this.radioButton_FHPP_Plus_0_Bytes_In.Enabled = false;
            this.radioButton_FHPP_Plus_0_Bytes_In.Location = new System.Drawing.Point(3, 3);
            this.radioButton_FHPP_Plus_0_Bytes_In.Name = "radioButton_FHPP_Plus_0_Bytes_In";
            this.radioButton_FHPP_Plus_0_Bytes_In.Size = new System.Drawing.Size(83, 17);
            this.radioButton_FHPP_Plus_0_Bytes_In.TabIndex = 0;
            this.radioButton_FHPP_Plus_0_Bytes_In.TabStop = true;
            this.radioButton_FHPP_Plus_0_Bytes_In.Text = "0 Bytes In";
            this.radioButton_FHPP_Plus_0_Bytes_In.UseVisualStyleBackColor = true;
            this.radioButton_FHPP_Plus_0_Bytes_In.CheckedChanged += new System.EventHandler(this.radioButton_FHPP_Plus_0_Bytes_In_CheckedChanged);
            // 
            // radioButton_FHPP_Plus_8_Bytes_In
            // 
            this.radioButton_FHPP_Plus_8_Bytes_In.AutoSize = true;
            this.radioButton_FHPP_Plus_8_Bytes_In.Enabled = false;
            this.radioButton_FHPP_Plus_8_Bytes_In.Location = new System.Drawing.Point(89, 3);
            this.radioButton_FHPP_Plus_8_Bytes_In.Name = "radioButton_FHPP_Plus_8_Bytes_In";
            this.radioButton_FHPP_Plus_8_Bytes_In.Size = new System.Drawing.Size(83, 17);
            this.radioButton_FHPP_Plus_8_Bytes_In.TabIndex = 1;
            this.radioButton_FHPP_Plus_8_Bytes_In.Text = "8 Bytes In";
            this.radioButton_FHPP_Plus_8_Bytes_In.UseVisualStyleBackColor = true;
            this.radioButton_FHPP_Plus_8_Bytes_In.CheckedChanged += new System.EventHandler(this.radioButton_FHPP_Plus_8_Bytes_In_CheckedChanged);
            // 
            // radioButton_FHPP_Plus_16_Bytes_In
            // 
            this.radioButton_FHPP_Plus_16_Bytes_In.AutoSize = true;
            this.radioButton_FHPP_Plus_16_Bytes_In.Enabled = false;
            this.radioButton_FHPP_Plus_16_Bytes_In.Location = new System.Drawing.Point(175, 3);
            this.radioButton_FHPP_Plus_16_Bytes_In.Name = "radioButton_FHPP_Plus_16_Bytes_In";
            this.radioButton_FHPP_Plus_16_Bytes_In.Size = new System.Drawing.Size(89, 17);
            this.radioButton_FHPP_Plus_16_Bytes_In.TabIndex = 2;
            this.radioButton_FHPP_Plus_16_Bytes_In.Text = "16 Bytes In";
            this.radioButton_FHPP_Plus_16_Bytes_In.UseVisualStyleBackColor = true;
            this.radioButton_FHPP_Plus_16_Bytes_In.CheckedChanged += new System.EventHandler(this.radioButton_FHPP_Plus_16_Bytes_In_CheckedChanged);
            // 
            // radioButton_FHPP_Plus_24_Bytes_In
            // 
            this.radioButton_FHPP_Plus_24_Bytes_In.AutoSize = true;
            this.radioButton_FHPP_Plus_24_Bytes_In.Enabled = false;
            this.radioButton_FHPP_Plus_24_Bytes_In.Location = new System.Drawing.Point(261, 3);
            this.radioButton_FHPP_Plus_24_Bytes_In.Name = "radioButton_FHPP_Plus_24_Bytes_In";
            this.radioButton_FHPP_Plus_24_Bytes_In.Size = new System.Drawing.Size(89, 17);
            this.radioButton_FHPP_Plus_24_Bytes_In.TabIndex = 3;
            this.radioButton_FHPP_Plus_24_Bytes_In.Text = "24 Bytes In";
            this.radioButton_FHPP_Plus_24_Bytes_In.UseVisualStyleBackColor = true;
            this.radioButton_FHPP_Plus_24_Bytes_In.CheckedChanged += new System.EventHandler(this.radioButton_FHPP_Plus_24_Bytes_In_CheckedChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.TextBoxDataSent);
            this.groupBox5.Controls.Add(this.lbModbusDataSent);
            this.groupBox5.Controls.Add(this.lbMBFHPPplusDataSent);
            this.groupBox5.Controls.Add(this.lbFHPPplus_1);
            this.groupBox5.Controls.Add(this.lbMBFPCDataSent);
            this.groupBox5.Controls.Add(this.lbFPC_1);
            this.groupBox5.Controls.Add(this.lbMBFieldFHPPDataSent);
            this.groupBox5.Controls.Add(this.lbFHPP_1);
            this.groupBox5.Controls.Add(this.lbMBField6Sent);
            this.groupBox5.Controls.Add(this.lbMBField5DataSent);
            this.groupBox5.Controls.Add(this.lbMBField5Sent);
            this.groupBox5.Controls.Add(this.lbMBField4DataSent);
            this.groupBox5.Controls.Add(this.lbMBField4Sent);
            this.groupBox5.Controls.Add(this.lbMBField3DataSent);
            this.groupBox5.Controls.Add(this.lbMBField3Sent);
            this.groupBox5.Controls.Add(this.lbMBField2DataSent);
            this.groupBox5.Controls.Add(this.lbMBField2Sent);
            this.groupBox5.Controls.Add(this.lbMBField1DataSent);
            this.groupBox5.Controls.Add(this.lbMBField1Sent);
            this.groupBox5.Controls.Add(this.lbFunctionCodeSent);
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Controls.Add(this.lbUnitIdentifierSent);
            this.groupBox5.Controls.Add(this.label22);
            this.groupBox5.Controls.Add(this.lbMessageLengthSent);
            this.groupBox5.Controls.Add(this.label26);
            this.groupBox5.Controls.Add(this.lbProtocolIdentifierSent);
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Controls.Add(this.lbTransactionIdentifierSent);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.lbNumberOfBytesSent);
            this.groupBox5.Controls.Add(this.label28);
            this.groupBox5.Controls.Add(this.lbNumberOfPacketsSent);
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Location = new System.Drawing.Point(12, 478);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(360, 386);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Modbus Data Sent";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 18);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(81, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "Packets sent:";
            // 
            // lbNumberOfPacketsSent
            // 
            this.lbNumberOfPacketsSent.AutoSize = true;
            this.lbNumberOfPacketsSent.Location = new System.Drawing.Point(130, 18);
            this.lbNumberOfPacketsSent.Name = "lbNumberOfPacketsSent";
            this.lbNumberOfPacketsSent.Size = new System.Drawing.Size(9, 13);
            this.lbNumberOfPacketsSent.TabIndex = 1;
            this.lbNumberOfPacketsSent.Text = "0";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 35);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(69, 13);
            this.label28.TabIndex = 2;
            this.label28.Text = "Bytes sent:";
            // 
            // lbNumberOfBytesSent
            // 
            this.lbNumberOfBytesSent.AutoSize = true;
            this.lbNumberOfBytesSent.Location = new System.Drawing.Point(130, 35);
            this.lbNumberOfBytesSent.Name = "lbNumberOfBytesSent";
            this.lbNumberOfBytesSent.Size = new System.Drawing.Size(9, 13);
            this.lbNumberOfBytesSent.TabIndex = 3;
            this.lbNumberOfBytesSent.Text = "-";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 52);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(141, 13);
            this.label16.TabIndex = 4;
            this.label16.Text = "Transaction Identifier:";
            // 
            // lbTransactionIdentifierSent
            // 
            this.lbTransactionIdentifierSent.AutoSize = true;
            this.lbTransactionIdentifierSent.Location = new System.Drawing.Point(130, 52);
            this.lbTransactionIdentifierSent.Name = "lbTransactionIdentifierSent";
            this.lbTransactionIdentifierSent.Size = new System.Drawing.Size(9, 13);
            this.lbTransactionIdentifierSent.TabIndex = 5;
            this.lbTransactionIdentifierSent.Text = "-";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 69);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(123, 13);
            this.label18.TabIndex = 6;
            this.label18.Text = "Protocol Identifier:";
            // 
            // lbProtocolIdentifierSent
            // 
            this.lbProtocolIdentifierSent.AutoSize = true;
            this.lbProtocolIdentifierSent.Location = new System.Drawing.Point(130, 69);
            this.lbProtocolIdentifierSent.Name = "lbProtocolIdentifierSent";
            this.lbProtocolIdentifierSent.Size = new System.Drawing.Size(9, 13);
            this.lbProtocolIdentifierSent.TabIndex = 7;
            this.lbProtocolIdentifierSent.Text = "-";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(6, 86);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(45, 13);
            this.label26.TabIndex = 8;
            this.label26.Text = "Length:";
            // 
            // lbMessageLengthSent
            // 
            this.lbMessageLengthSent.AutoSize = true;
            this.lbMessageLengthSent.Location = new System.Drawing.Point(130, 86);
            this.lbMessageLengthSent.Name = "lbMessageLengthSent";
            this.lbMessageLengthSent.Size = new System.Drawing.Size(9, 13);
            this.lbMessageLengthSent.TabIndex = 9;
            this.lbMessageLengthSent.Text = "-";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 103);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(99, 13);
            this.label22.TabIndex = 10;
            this.label22.Text = "Unit Identifier:";
            // 
            // lbUnitIdentifierSent
            // 
            this.lbUnitIdentifierSent.AutoSize = true;
            this.lbUnitIdentifierSent.Location = new System.Drawing.Point(130, 103);
            this.lbUnitIdentifierSent.Name = "lbUnitIdentifierSent";
            this.lbUnitIdentifierSent.Size = new System.Drawing.Size(9, 13);
            this.lbUnitIdentifierSent.TabIndex = 11;
            this.lbUnitIdentifierSent.Text = "-";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 120);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(87, 13);
            this.label20.TabIndex = 12;
            this.label20.Text = "Function Code:";
            // 
            // lbFunctionCodeSent
            // 
            this.lbFunctionCodeSent.AutoSize = true;
            this.lbFunctionCodeSent.Location = new System.Drawing.Point(130, 120);
            this.lbFunctionCodeSent.Name = "lbFunctionCodeSent";
            this.lbFunctionCodeSent.Size = new System.Drawing.Size(9, 13);
            this.lbFunctionCodeSent.TabIndex = 13;
            this.lbFunctionCodeSent.Text = "-";
            // 
            // lbMBField1Sent
            // 
            this.lbMBField1Sent.AutoSize = true;
            this.lbMBField1Sent.Location = new System.Drawing.Point(6, 137);
            this.lbMBField1Sent.Name = "lbMBField1Sent";
            this.lbMBField1Sent.Size = new System.Drawing.Size(117, 13);
            this.lbMBField1Sent.TabIndex = 14;
            this.lbMBField1Sent.Text = "Start Address Read:";
            // 
            // lbMBField1DataSent
            // 
            this.lbMBField1DataSent.AutoSize = true;
            this.lbMBField1DataSent.Location = new System.Drawing.Point(129, 137);
            this.lbMBField1DataSent.Name = "lbMBField1DataSent";
            this.lbMBField1DataSent.Size = new System.Drawing.Size(9, 13);
            this.lbMBField1DataSent.TabIndex = 15;
            this.lbMBField1DataSent.Text = "-";
            // 
            // lbMBField2Sent
            // 
            this.lbMBField2Sent.AutoSize = true;
            this.lbMBField2Sent.Location = new System.Drawing.Point(6, 154);
            this.lbMBField2Sent.Name = "lbMBField2Sent";
            this.lbMBField2Sent.Size = new System.Drawing.Size(165, 13);
            this.lbMBField2Sent.TabIndex = 16;
            this.lbMBField2Sent.Text = "Quantity of Registers Read:";
            // 
            // lbMBField2DataSent
            // 
            this.lbMBField2DataSent.AutoSize = true;
            this.lbMBField2DataSent.Location = new System.Drawing.Point(177, 154);
            this.lbMBField2DataSent.Name = "lbMBField2DataSent";
            this.lbMBField2DataSent.Size = new System.Drawing.Size(9, 13);
            this.lbMBField2DataSent.TabIndex = 17;
            this.lbMBField2DataSent.Text = "-";
            // 
            // lbMBField3Sent
            // 
            this.lbMBField3Sent.AutoSize = true;
            this.lbMBField3Sent.Location = new System.Drawing.Point(6, 171);
            this.lbMBField3Sent.Name = "lbMBField3Sent";
            this.lbMBField3Sent.Size = new System.Drawing.Size(123, 13);
            this.lbMBField3Sent.TabIndex = 18;
            this.lbMBField3Sent.Text = "Start Address Write:";
            // 
            // lbMBField3DataSent
            // 
            this.lbMBField3DataSent.AutoSize = true;
            this.lbMBField3DataSent.Location = new System.Drawing.Point(135, 171);
            this.lbMBField3DataSent.Name = "lbMBField3DataSent";
            this.lbMBField3DataSent.Size = new System.Drawing.Size(9, 13);
            this.lbMBField3DataSent.TabIndex = 19;
            this.lbMBField3DataSent.Text = "-";
            // 
            // lbMBField4Sent
            // 
            this.lbMBField4Sent.AutoSize = true;
            this.lbMBField4Sent.Location = new System.Drawing.Point(6, 188);
            this.lbMBField4Sent.Name = "lbMBField4Sent";
            this.lbMBField4Sent.Size = new System.Drawing.Size(171, 13);
            this.lbMBField4Sent.TabIndex = 20;
            this.lbMBField4Sent.Text = "Quantity of Registers Write:";
            // 
            // lbMBField4DataSent
            // 
            this.lbMBField4DataSent.AutoSize = true;
            this.lbMBField4DataSent.Location = new System.Drawing.Point(183, 188);
            this.lbMBField4DataSent.Name = "lbMBField4DataSent";
            this.lbMBField4DataSent.Size = new System.Drawing.Size(9, 13);
            this.lbMBField4DataSent.TabIndex = 21;
            this.lbMBField4DataSent.Text = "-";
            // 
            // lbMBField5Sent
            // 
            this.lbMBField5Sent.AutoSize = true;
            this.lbMBField5Sent.Location = new System.Drawing.Point(6, 205);
            this.lbMBField5Sent.Name = "lbMBField5Sent";
            this.lbMBField5Sent.Size = new System.Drawing.Size(69, 13);
            this.lbMBField5Sent.TabIndex = 22;
            this.lbMBField5Sent.Text = "Byte Count:";
            // 
            // lbMBField5DataSent
            // 
            this.lbMBField5DataSent.AutoSize = true;
            this.lbMBField5DataSent.Location = new System.Drawing.Point(81, 205);
            this.lbMBField5DataSent.Name = "lbMBField5DataSent";
            this.lbMBField5DataSent.Size = new System.Drawing.Size(9, 13);
            this.lbMBField5DataSent.TabIndex = 23;
            this.lbMBField5DataSent.Text = "-";
            // 
            // lbMBField6Sent
            // 
            this.lbMBField6Sent.AutoSize = true;
            this.lbMBField6Sent.Location = new System.Drawing.Point(6, 222);
            this.lbMBField6Sent.Name = "lbMBField6Sent";
            this.lbMBField6Sent.Size = new System.Drawing.Size(33, 13);
            this.lbMBField6Sent.TabIndex = 24;
            this.lbMBField6Sent.Text = "Data:";
            // 
            // lbFHPP_1
            // 
            this.lbFHPP_1.AutoSize = true;
            this.lbFHPP_1.Location = new System.Drawing.Point(6, 239);
            this.lbFHPP_1.Name = "lbFHPP_1";
            this.lbFHPP_1.Size = new System.Drawing.Size(33, 13);
            this.lbFHPP_1.TabIndex = 25;
            this.lbFHPP_1.Text = "FHPP:";
            // 
            // lbMBFieldFHPPDataSent
            // 
            this.lbMBFieldFHPPDataSent.AutoSize = true;
            this.lbMBFieldFHPPDataSent.Location = new System.Drawing.Point(50, 239);
            this.lbMBFieldFHPPDataSent.Name = "lbMBFieldFHPPDataSent";
            this.lbMBFieldFHPPDataSent.Size = new System.Drawing.Size(9, 13);
            this.lbMBFieldFHPPDataSent.TabIndex = 26;
            this.lbMBFieldFHPPDataSent.Text = "-";
            // 
            // lbFPC_1
            // 
            this.lbFPC_1.AutoSize = true;
            this.lbFPC_1.Location = new System.Drawing.Point(6, 256);
            this.lbFPC_1.Name = "lbFPC_1";
            this.lbFPC_1.Size = new System.Drawing.Size(27, 13);
            this.lbFPC_1.TabIndex = 27;
            this.lbFPC_1.Text = "FPC:";
            // 
            // lbMBFPCDataSent
            // 
            this.lbMBFPCDataSent.AutoSize = true;
            this.lbMBFPCDataSent.Location = new System.Drawing.Point(50, 256);
            this.lbMBFPCDataSent.Name = "lbMBFPCDataSent";
            this.lbMBFPCDataSent.Size = new System.Drawing.Size(9, 13);
            this.lbMBFPCDataSent.TabIndex = 28;
            this.lbMBFPCDataSent.Text = "-";
            // 
            // lbFHPPplus_1
            // 
            this.lbFHPPplus_1.AutoSize = true;
            this.lbFHPPplus_1.Location = new System.Drawing.Point(6, 273);
            this.lbFHPPplus_1.Name = "lbFHPPplus_1";
            this.lbFHPPplus_1.Size = new System.Drawing.Size(39, 13);
            this.lbFHPPplus_1.TabIndex = 29;
            this.lbFHPPplus_1.Text = "FHPP+:";
            this.lbFHPPplus_1.Visible = false;
            // 
            // lbMBFHPPplusDataSent
            // 
            this.lbMBFHPPplusDataSent.AutoSize = true;
            this.lbMBFHPPplusDataSent.Location = new System.Drawing.Point(50, 273);
            this.lbMBFHPPplusDataSent.Name = "lbMBFHPPplusDataSent";
            this.lbMBFHPPplusDataSent.Size = new System.Drawing.Size(9, 13);
            this.lbMBFHPPplusDataSent.TabIndex = 30;
            this.lbMBFHPPplusDataSent.Text = "-";
            this.lbMBFHPPplusDataSent.Visible = false;
            // 
            // lbModbusDataSent
            // 
            this.lbModbusDataSent.AutoSize = true;
            this.lbModbusDataSent.Location = new System.Drawing.Point(6, 290);
            this.lbModbusDataSent.Name = "lbModbusDataSent";
            this.lbModbusDataSent.Size = new System.Drawing.Size(75, 13);
            this.lbModbusDataSent.TabIndex = 31;
            this.lbModbusDataSent.Text = "Frame (hex):";
            // 
            // TextBoxDataSent
            // 
            this.TextBoxDataSent.Location = new System.Drawing.Point(6, 307);
            this.TextBoxDataSent.Name = "TextBoxDataSent";
            this.TextBoxDataSent.ReadOnly = true;
            this.TextBoxDataSent.Size = new System.Drawing.Size(348, 70);
            this.TextBoxDataSent.TabIndex = 32;
            this.TextBoxDataSent.Text = "";
            // 
            // groupBoxFHPPOut
            // 
            this.groupBoxFHPPOut.Controls.Add(this.numFPCByte5to8);
            this.groupBoxFHPPOut.Controls.Add(this.lbFPCByte5to8);
            this.groupBoxFHPPOut.Controls.Add(this.numFPCByte3to4);
            this.groupBoxFHPPOut.Controls.Add(this.lbFPCByte3to4);
            this.groupBoxFHPPOut.Controls.Add(this.numFPCByte2);
            this.groupBoxFHPPOut.Controls.Add(this.lbFPCByte2);
            this.groupBoxFHPPOut.Controls.Add(this.comboBoxFPCByte1);
            this.groupBoxFHPPOut.Controls.Add(this.lbFPCByte1);
            this.groupBoxFHPPOut.Controls.Add(this.AxisY);
            this.groupBoxFHPPOut.Controls.Add(this.AxisX);
            this.groupBoxFHPPOut.Location = new System.Drawing.Point(380, 12);
            this.groupBoxFHPPOut.Name = "groupBoxFHPPOut";
            this.groupBoxFHPPOut.Size = new System.Drawing.Size(600, 505);
            this.groupBoxFHPPOut.TabIndex = 4;
            this.groupBoxFHPPOut.TabStop = false;
            this.groupBoxFHPPOut.Text = "Output Data: FHPP / FPC";
            // 
            // AxisX
            // 
            this.AxisX.Controls.Add(this.lbFHPPOutByte5to8);
            this.AxisX.Controls.Add(this.numericFHPPOutByte5to8);
            this.AxisX.Controls.Add(this.lbFHPPOutByte4);
            this.AxisX.Controls.Add(this.numericFHPPOutByte4);
            this.AxisX.Controls.Add(this.numericRecordSetNumber);
            this.AxisX.Controls.Add(this.cbCDIR_B7_Func);
            this.AxisX.Controls.Add(this.cbCDIR_B6);
            this.AxisX.Controls.Add(this.cbCDIR_B5);
            this.AxisX.Controls.Add(this.cbCDIR_B4);
            this.AxisX.Controls.Add(this.cbCDIR_B3);
            this.AxisX.Controls.Add(this.cbCDIR_B2_Com2);
            this.AxisX.Controls.Add(this.cbCDIR_B1_Com1);
            this.AxisX.Controls.Add(this.cbCDIR_B0_Abs);
            this.AxisX.Controls.Add(this.lbCDIR);
            this.AxisX.Controls.Add(this.cbCPOS_B7_Res);
            this.AxisX.Controls.Add(this.cbCPOS_B6_Clear);
            this.AxisX.Controls.Add(this.cbCPOS_B5_Teach);
            this.AxisX.Controls.Add(this.cbCPOS_B4_JogN);
            this.AxisX.Controls.Add(this.cbCPOS_B3_JogP);
            this.AxisX.Controls.Add(this.cbCPOS_B2_Hom);
            this.AxisX.Controls.Add(this.cbCPOS_B1_Start);
            this.AxisX.Controls.Add(this.cbCPOS_B0_Halt);
            this.AxisX.Controls.Add(this.lbCPOS);
            this.AxisX.Controls.Add(this.cbCCON_B7_OPM2);
            this.AxisX.Controls.Add(this.cbCCON_B6_OPM1);
            this.AxisX.Controls.Add(this.cbCCON_B5_Lock);
            this.AxisX.Controls.Add(this.cbCCON_B4);
            this.AxisX.Controls.Add(this.cbCCON_B3_Reset);
            this.AxisX.Controls.Add(this.cbCCON_B2_Brake);
            this.AxisX.Controls.Add(this.cbCCON_B1_Stop);
            this.AxisX.Controls.Add(this.cbCCON_B0_Enable);
            this.AxisX.Controls.Add(this.lbCCON);
            this.AxisX.Location = new System.Drawing.Point(6, 16);
            this.AxisX.Name = "AxisX";
            this.AxisX.Size = new System.Drawing.Size(588, 212);
            this.AxisX.TabIndex = 0;
            this.AxisX.TabStop = false;
            this.AxisX.Text = "Axis X";
            // 
            // lbCCON
            // 
            this.lbCCON.AutoSize = true;
            this.lbCCON.Location = new System.Drawing.Point(6, 16);
            this.lbCCON.Name = "lbCCON";
            this.lbCCON.Size = new System.Drawing.Size(255, 13);
            this.lbCCON.TabIndex = 0;
            this.lbCCON.Text = "Byte 1: CCON: 0x00 OPM=0: Record Selection";
            // 
            // cbCCON_B0_Enable
            // 
            this.cbCCON_B0_Enable.Location = new System.Drawing.Point(6, 32);
            this.cbCCON_B0_Enable.Name = "cbCCON_B0_Enable";
            this.cbCCON_B0_Enable.Size = new System.Drawing.Size(68, 30);
            this.cbCCON_B0_Enable.TabIndex = 1;
            this.cbCCON_B0_Enable.Text = "B0\nEnable";
            this.cbCCON_B0_Enable.UseVisualStyleBackColor = true;
            this.cbCCON_B0_Enable.CheckedChanged += new System.EventHandler(this.cbCCON_CheckedChanged);
            // 
            // cbCCON_B1_Stop
            // 
            this.cbCCON_B1_Stop.Location = new System.Drawing.Point(78, 32);
            this.cbCCON_B1_Stop.Name = "cbCCON_B1_Stop";
            this.cbCCON_B1_Stop.Size = new System.Drawing.Size(68, 30);
            this.cbCCON_B1_Stop.TabIndex = 2;
            this.cbCCON_B1_Stop.Text = "B1\nStop";
            this.cbCCON_B1_Stop.UseVisualStyleBackColor = true;
            this.cbCCON_B1_Stop.CheckedChanged += new System.EventHandler(this.cbCCON_CheckedChanged);
            // 
            // cbCCON_B2_Brake
            // 
            this.cbCCON_B2_Brake.Location = new System.Drawing.Point(150, 32);
            this.cbCCON_B2_Brake.Name = "cbCCON_B2_Brake";
            this.cbCCON_B2_Brake.Size = new System.Drawing.Size(68, 30);
            this.cbCCON_B2_Brake.TabIndex = 3;
            this.cbCCON_B2_Brake.Text = "B2\nBrake";
            this.cbCCON_B2_Brake.UseVisualStyleBackColor = true;
            this.cbCCON_B2_Brake.CheckedChanged += new System.EventHandler(this.cbCCON_CheckedChanged);
            // 
            // cbCCON_B3_Reset
            // 
            this.cbCCON_B3_Reset.Location = new System.Drawing.Point(222, 32);
            this.cbCCON_B3_Reset.Name = "cbCCON_B3_Reset";
            this.cbCCON_B3_Reset.Size = new System.Drawing.Size(68, 30);
            this.cbCCON_B3_Reset.TabIndex = 4;
            this.cbCCON_B3_Reset.Text = "B3\nReset";
            this.cbCCON_B3_Reset.UseVisualStyleBackColor = true;
            this.cbCCON_B3_Reset.CheckedChanged += new System.EventHandler(this.cbCCON_CheckedChanged);
            // 
            // cbCCON_B4
            // 
            this.cbCCON_B4.Location = new System.Drawing.Point(294, 32);
            this.cbCCON_B4.Name = "cbCCON_B4";
            this.cbCCON_B4.Size = new System.Drawing.Size(68, 30);
            this.cbCCON_B4.TabIndex = 5;
            this.cbCCON_B4.Text = "B4\nRes";
            this.cbCCON_B4.UseVisualStyleBackColor = true;
            this.cbCCON_B4.CheckedChanged += new System.EventHandler(this.cbCCON_CheckedChanged);
            // 
            // cbCCON_B5_Lock
            // 
            this.cbCCON_B5_Lock.Location = new System.Drawing.Point(366, 32);
            this.cbCCON_B5_Lock.Name = "cbCCON_B5_Lock";
            this.cbCCON_B5_Lock.Size = new System.Drawing.Size(68, 30);
            this.cbCCON_B5_Lock.TabIndex = 6;
            this.cbCCON_B5_Lock.Text = "B5\nLock";
            this.cbCCON_B5_Lock.UseVisualStyleBackColor = true;
            this.cbCCON_B5_Lock.CheckedChanged += new System.EventHandler(this.cbCCON_CheckedChanged);
            // 
            // cbCCON_B6_OPM1
            // 
            this.cbCCON_B6_OPM1.Location = new System.Drawing.Point(438, 32);
            this.cbCCON_B6_OPM1.Name = "cbCCON_B6_OPM1";
            this.cbCCON_B6_OPM1.Size = new System.Drawing.Size(68, 30);
            this.cbCCON_B6_OPM1.TabIndex = 7;
            this.cbCCON_B6_OPM1.Text = "B6\nOPM1";
            this.cbCCON_B6_OPM1.UseVisualStyleBackColor = true;
            this.cbCCON_B6_OPM1.CheckedChanged += new System.EventHandler(this.cbCCON_CheckedChanged);
            // 
            // cbCCON_B7_OPM2
            // 
            this.cbCCON_B7_OPM2.Location = new System.Drawing.Point(510, 32);
            this.cbCCON_B7_OPM2.Name = "cbCCON_B7_OPM2";
            this.cbCCON_B7_OPM2.Size = new System.Drawing.Size(68, 30);
            this.cbCCON_B7_OPM2.TabIndex = 8;
            this.cbCCON_B7_OPM2.Text = "B7\nOPM2";
            this.cbCCON_B7_OPM2.UseVisualStyleBackColor = true;
            this.cbCCON_B7_OPM2.CheckedChanged += new System.EventHandler(this.cbCCON_CheckedChanged);
            // 
            // lbCPOS
            // 
            this.lbCPOS.AutoSize = true;
            this.lbCPOS.Location = new System.Drawing.Point(6, 64);
            this.lbCPOS.Name = "lbCPOS";
            this.lbCPOS.Size = new System.Drawing.Size(111, 13);
            this.lbCPOS.TabIndex = 9;
            this.lbCPOS.Text = "Byte 2: CPOS: 0x00";
            // 
            // cbCPOS_B0_Halt
            // 
            this.cbCPOS_B0_Halt.Location = new System.Drawing.Point(6, 80);
            this.cbCPOS_B0_Halt.Name = "cbCPOS_B0_Halt";
            this.cbCPOS_B0_Halt.Size = new System.Drawing.Size(68, 30);
            this.cbCPOS_B0_Halt.TabIndex = 10;
            this.cbCPOS_B0_Halt.Text = "B0\nHalt";
            this.cbCPOS_B0_Halt.UseVisualStyleBackColor = true;
            this.cbCPOS_B0_Halt.CheckedChanged += new System.EventHandler(this.cbCPOS_CheckedChanged);
            // 
            // cbCPOS_B1_Start
            // 
            this.cbCPOS_B1_Start.Location = new System.Drawing.Point(78, 80);
            this.cbCPOS_B1_Start.Name = "cbCPOS_B1_Start";
            this.cbCPOS_B1_Start.Size = new System.Drawing.Size(68, 30);
            this.cbCPOS_B1_Start.TabIndex = 11;
            this.cbCPOS_B1_Start.Text = "B1\nStart";
            this.cbCPOS_B1_Start.UseVisualStyleBackColor = true;
            this.cbCPOS_B1_Start.CheckedChanged += new System.EventHandler(this.cbCPOS_CheckedChanged);
            // 
            // cbCPOS_B2_Hom
            // 
            this.cbCPOS_B2_Hom.Location = new System.Drawing.Point(150, 80);
            this.cbCPOS_B2_Hom.Name = "cbCPOS_B2_Hom";
            this.cbCPOS_B2_Hom.Size = new System.Drawing.Size(68, 30);
            this.cbCPOS_B2_Hom.TabIndex = 12;
            this.cbCPOS_B2_Hom.Text = "B2\nHom";
            this.cbCPOS_B2_Hom.UseVisualStyleBackColor = true;
            this.cbCPOS_B2_Hom.CheckedChanged += new System.EventHandler(this.cbCPOS_CheckedChanged);
            // 
            // cbCPOS_B3_JogP
            // 
            this.cbCPOS_B3_JogP.Location = new System.Drawing.Point(222, 80);
            this.cbCPOS_B3_JogP.Name = "cbCPOS_B3_JogP";
            this.cbCPOS_B3_JogP.Size = new System.Drawing.Size(68, 30);
            this.cbCPOS_B3_JogP.TabIndex = 13;
            this.cbCPOS_B3_JogP.Text = "B3\nJogP";
            this.cbCPOS_B3_JogP.UseVisualStyleBackColor = true;
            this.cbCPOS_B3_JogP.CheckedChanged += new System.EventHandler(this.cbCPOS_CheckedChanged);
            // 
            // cbCPOS_B4_JogN
            // 
            this.cbCPOS_B4_JogN.Location = new System.Drawing.Point(294, 80);
            this.cbCPOS_B4_JogN.Name = "cbCPOS_B4_JogN";
            this.cbCPOS_B4_JogN.Size = new System.Drawing.Size(68, 30);
            this.cbCPOS_B4_JogN.TabIndex = 14;
            this.cbCPOS_B4_JogN.Text = "B4\nJogN";
            this.cbCPOS_B4_JogN.UseVisualStyleBackColor = true;
            this.cbCPOS_B4_JogN.CheckedChanged += new System.EventHandler(this.cbCPOS_CheckedChanged);
            // 
            // cbCPOS_B5_Teach
            // 
            this.cbCPOS_B5_Teach.Location = new System.Drawing.Point(366, 80);
            this.cbCPOS_B5_Teach.Name = "cbCPOS_B5_Teach";
            this.cbCPOS_B5_Teach.Size = new System.Drawing.Size(68, 30);
            this.cbCPOS_B5_Teach.TabIndex = 15;
            this.cbCPOS_B5_Teach.Text = "B5\nTeach";
            this.cbCPOS_B5_Teach.UseVisualStyleBackColor = true;
            this.cbCPOS_B5_Teach.CheckedChanged += new System.EventHandler(this.cbCPOS_CheckedChanged);
            // 
            // cbCPOS_B6_Clear
            // 
            this.cbCPOS_B6_Clear.Location = new System.Drawing.Point(438, 80);
            this.cbCPOS_B6_Clear.Name = "cbCPOS_B6_Clear";
            this.cbCPOS_B6_Clear.Size = new System.Drawing.Size(68, 30);
            this.cbCPOS_B6_Clear.TabIndex = 16;
            this.cbCPOS_B6_Clear.Text = "B6\nClear";
            this.cbCPOS_B6_Clear.UseVisualStyleBackColor = true;
            this.cbCPOS_B6_Clear.CheckedChanged += new System.EventHandler(this.cbCPOS_CheckedChanged);
            // 
            // cbCPOS_B7_Res
            // 
            this.cbCPOS_B7_Res.Location = new System.Drawing.Point(510, 80);
            this.cbCPOS_B7_Res.Name = "cbCPOS_B7_Res";
            this.cbCPOS_B7_Res.Size = new System.Drawing.Size(68, 30);
            this.cbCPOS_B7_Res.TabIndex = 17;
            this.cbCPOS_B7_Res.Text = "B7\nRes";
            this.cbCPOS_B7_Res.UseVisualStyleBackColor = true;
            this.cbCPOS_B7_Res.CheckedChanged += new System.EventHandler(this.cbCPOS_CheckedChanged);
            // 
            // lbCDIR
            // 
            this.lbCDIR.AutoSize = true;
            this.lbCDIR.Location = new System.Drawing.Point(6, 112);
            this.lbCDIR.Name = "lbCDIR";
            this.lbCDIR.Size = new System.Drawing.Size(159, 13);
            this.lbCDIR.TabIndex = 18;
            this.lbCDIR.Text = "Byte 3: Record set number:";
            // 
            // cbCDIR_B0_Abs
            // 
            this.cbCDIR_B0_Abs.Location = new System.Drawing.Point(6, 128);
            this.cbCDIR_B0_Abs.Name = "cbCDIR_B0_Abs";
            this.cbCDIR_B0_Abs.Size = new System.Drawing.Size(68, 30);
            this.cbCDIR_B0_Abs.TabIndex = 19;
            this.cbCDIR_B0_Abs.Text = "B0\nAbs";
            this.cbCDIR_B0_Abs.UseVisualStyleBackColor = true;
            this.cbCDIR_B0_Abs.Visible = false;
            this.cbCDIR_B0_Abs.CheckedChanged += new System.EventHandler(this.cbCDIR_CheckedChanged);
            // 
            // cbCDIR_B1_Com1
            // 
            this.cbCDIR_B1_Com1.Location = new System.Drawing.Point(78, 128);
            this.cbCDIR_B1_Com1.Name = "cbCDIR_B1_Com1";
            this.cbCDIR_B1_Com1.Size = new System.Drawing.Size(68, 30);
            this.cbCDIR_B1_Com1.TabIndex = 20;
            this.cbCDIR_B1_Com1.Text = "B1\nCom1";
            this.cbCDIR_B1_Com1.UseVisualStyleBackColor = true;
            this.cbCDIR_B1_Com1.Visible = false;
            this.cbCDIR_B1_Com1.CheckedChanged += new System.EventHandler(this.cbCDIR_CheckedChanged);
            // 
            // cbCDIR_B2_Com2
            // 
            this.cbCDIR_B2_Com2.Location = new System.Drawing.Point(150, 128);
            this.cbCDIR_B2_Com2.Name = "cbCDIR_B2_Com2";
            this.cbCDIR_B2_Com2.Size = new System.Drawing.Size(68, 30);
            this.cbCDIR_B2_Com2.TabIndex = 21;
            this.cbCDIR_B2_Com2.Text = "B2\nCom2";
            this.cbCDIR_B2_Com2.UseVisualStyleBackColor = true;
            this.cbCDIR_B2_Com2.Visible = false;
            this.cbCDIR_B2_Com2.CheckedChanged += new System.EventHandler(this.cbCDIR_CheckedChanged);
            // 
            // cbCDIR_B3
            // 
            this.cbCDIR_B3.Location = new System.Drawing.Point(222, 128);
            this.cbCDIR_B3.Name = "cbCDIR_B3";
            this.cbCDIR_B3.Size = new System.Drawing.Size(68, 30);
            this.cbCDIR_B3.TabIndex = 22;
            this.cbCDIR_B3.Text = "B3\nCont";
            this.cbCDIR_B3.UseVisualStyleBackColor = true;
            this.cbCDIR_B3.Visible = false;
            this.cbCDIR_B3.CheckedChanged += new System.EventHandler(this.cbCDIR_CheckedChanged);
            // 
            // cbCDIR_B4
            // 
            this.cbCDIR_B4.Location = new System.Drawing.Point(294, 128);
            this.cbCDIR_B4.Name = "cbCDIR_B4";
            this.cbCDIR_B4.Size = new System.Drawing.Size(68, 30);
            this.cbCDIR_B4.TabIndex = 23;
            this.cbCDIR_B4.Text = "B4\nCTog";
            this.cbCDIR_B4.UseVisualStyleBackColor = true;
            this.cbCDIR_B4.Visible = false;
            this.cbCDIR_B4.CheckedChanged += new System.EventHandler(this.cbCDIR_CheckedChanged);
            // 
            // cbCDIR_B5
            // 
            this.cbCDIR_B5.Location = new System.Drawing.Point(366, 128);
            this.cbCDIR_B5.Name = "cbCDIR_B5";
            this.cbCDIR_B5.Size = new System.Drawing.Size(68, 30);
            this.cbCDIR_B5.TabIndex = 24;
            this.cbCDIR_B5.Text = "B5\nXLim";
            this.cbCDIR_B5.UseVisualStyleBackColor = true;
            this.cbCDIR_B5.Visible = false;
            this.cbCDIR_B5.CheckedChanged += new System.EventHandler(this.cbCDIR_CheckedChanged);
            // 
            // cbCDIR_B6
            // 
            this.cbCDIR_B6.Location = new System.Drawing.Point(438, 128);
            this.cbCDIR_B6.Name = "cbCDIR_B6";
            this.cbCDIR_B6.Size = new System.Drawing.Size(68, 30);
            this.cbCDIR_B6.TabIndex = 25;
            this.cbCDIR_B6.Text = "B6\nFast";
            this.cbCDIR_B6.UseVisualStyleBackColor = true;
            this.cbCDIR_B6.Visible = false;
            this.cbCDIR_B6.CheckedChanged += new System.EventHandler(this.cbCDIR_CheckedChanged);
            // 
            // cbCDIR_B7_Func
            // 
            this.cbCDIR_B7_Func.Location = new System.Drawing.Point(510, 128);
            this.cbCDIR_B7_Func.Name = "cbCDIR_B7_Func";
            this.cbCDIR_B7_Func.Size = new System.Drawing.Size(68, 30);
            this.cbCDIR_B7_Func.TabIndex = 26;
            this.cbCDIR_B7_Func.Text = "B7\nFunc";
            this.cbCDIR_B7_Func.UseVisualStyleBackColor = true;
            this.cbCDIR_B7_Func.Visible = false;
            this.cbCDIR_B7_Func.CheckedChanged += new System.EventHandler(this.cbCDIR_B7_CheckedChanged);
            // 
            // numericRecordSetNumber
            // 
            this.numericRecordSetNumber.Location = new System.Drawing.Point(6, 130);
            this.numericRecordSetNumber.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericRecordSetNumber.Name = "numericRecordSetNumber";
            this.numericRecordSetNumber.Size = new System.Drawing.Size(80, 20);
            this.numericRecordSetNumber.TabIndex = 27;
            // 
            // numericFHPPOutByte4
            // 
            this.numericFHPPOutByte4.Location = new System.Drawing.Point(6, 162);
            this.numericFHPPOutByte4.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericFHPPOutByte4.Name = "numericFHPPOutByte4";
            this.numericFHPPOutByte4.Size = new System.Drawing.Size(80, 20);
            this.numericFHPPOutByte4.TabIndex = 28;
            this.numericFHPPOutByte4.Visible = false;
            this.numericFHPPOutByte4.ValueChanged += new System.EventHandler(this.numericFHPPOutByte4_ValueChanged);
            // 
            // lbFHPPOutByte4
            // 
            this.lbFHPPOutByte4.AutoSize = true;
            this.lbFHPPOutByte4.Location = new System.Drawing.Point(92, 164);
            this.lbFHPPOutByte4.Name = "lbFHPPOutByte4";
            this.lbFHPPOutByte4.Size = new System.Drawing.Size(189, 13);
            this.lbFHPPOutByte4.TabIndex = 29;
            this.lbFHPPOutByte4.Text = "Byte 4,5,6,7,8: reserved (0x00)";
            // 
            // numericFHPPOutByte5to8
            // 
            this.numericFHPPOutByte5to8.Location = new System.Drawing.Point(6, 186);
            this.numericFHPPOutByte5to8.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.numericFHPPOutByte5to8.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.numericFHPPOutByte5to8.Name = "numericFHPPOutByte5to8";
            this.numericFHPPOutByte5to8.Size = new System.Drawing.Size(100, 20);
            this.numericFHPPOutByte5to8.TabIndex = 30;
            this.numericFHPPOutByte5to8.Visible = false;
            this.numericFHPPOutByte5to8.ValueChanged += new System.EventHandler(this.numericFHPPOutByte5to8_ValueChanged);
            // 
            // lbFHPPOutByte5to8
            // 
            this.lbFHPPOutByte5to8.AutoSize = true;
            this.lbFHPPOutByte5to8.Location = new System.Drawing.Point(112, 188);
            this.lbFHPPOutByte5to8.Name = "lbFHPPOutByte5to8";
            this.lbFHPPOutByte5to8.Size = new System.Drawing.Size(345, 13);
            this.lbFHPPOutByte5to8.TabIndex = 31;
            this.lbFHPPOutByte5to8.Text = "Byte 5, 6, 7, 8: Position in positioning unit: 0x00000000";
            this.lbFHPPOutByte5to8.Visible = false;
            // 
            // AxisY
            // 
            this.AxisY.Controls.Add(this.lbFHPPOutByte13to16);
            this.AxisY.Controls.Add(this.numericFHPPOutByte13to16);
            this.AxisY.Controls.Add(this.lbFHPPOutByte12);
            this.AxisY.Controls.Add(this.numericFHPPOutByte12);
            this.AxisY.Controls.Add(this.numericRecordSetNumberY);
            this.AxisY.Controls.Add(this.cbCDIRy_B7_Func);
            this.AxisY.Controls.Add(this.cbCDIRy_B6);
            this.AxisY.Controls.Add(this.cbCDIRy_B5);
            this.AxisY.Controls.Add(this.cbCDIRy_B4);
            this.AxisY.Controls.Add(this.cbCDIRy_B3);
            this.AxisY.Controls.Add(this.cbCDIRy_B2_Com2);
            this.AxisY.Controls.Add(this.cbCDIRy_B1_Com1);
            this.AxisY.Controls.Add(this.cbCDIRy_B0_Abs);
            this.AxisY.Controls.Add(this.lbCDIRy);
            this.AxisY.Controls.Add(this.cbCPOSy_B7_Res);
            this.AxisY.Controls.Add(this.cbCPOSy_B6_Clear);
            this.AxisY.Controls.Add(this.cbCPOSy_B5_Teach);
            this.AxisY.Controls.Add(this.cbCPOSy_B4_JogN);
            this.AxisY.Controls.Add(this.cbCPOSy_B3_JogP);
            this.AxisY.Controls.Add(this.cbCPOSy_B2_Hom);
            this.AxisY.Controls.Add(this.cbCPOSy_B1_Start);
            this.AxisY.Controls.Add(this.cbCPOSy_B0_Halt);
            this.AxisY.Controls.Add(this.lbCPOSy);
            this.AxisY.Controls.Add(this.cbCCONy_B7_OPM2);
            this.AxisY.Controls.Add(this.cbCCONy_B6_OPM1);
            this.AxisY.Controls.Add(this.cbCCONy_B5_Lock);
            this.AxisY.Controls.Add(this.cbCCONy_B4);
            this.AxisY.Controls.Add(this.cbCCONy_B3_Reset);
            this.AxisY.Controls.Add(this.cbCCONy_B2_Brake);
            this.AxisY.Controls.Add(this.cbCCONy_B1_Stop);
            this.AxisY.Controls.Add(this.cbCCONy_B0_Enable);
            this.AxisY.Controls.Add(this.lbCCONy);
            this.AxisY.Location = new System.Drawing.Point(6, 232);
            this.AxisY.Name = "AxisY";
            this.AxisY.Size = new System.Drawing.Size(588, 212);
            this.AxisY.TabIndex = 1;
            this.AxisY.TabStop = false;
            this.AxisY.Text = "Axis Y";
            // 
            // lbCCONy
            // 
            this.lbCCONy.AutoSize = true;
            this.lbCCONy.Location = new System.Drawing.Point(6, 16);
            this.lbCCONy.Name = "lbCCONy";
            this.lbCCONy.Size = new System.Drawing.Size(177, 13);
            this.lbCCONy.TabIndex = 0;
            this.lbCCONy.Text = "Byte 9: CCON: reserved (0x00)";
            // 
            // cbCCONy_B0_Enable
            // 
            this.cbCCONy_B0_Enable.Location = new System.Drawing.Point(6, 32);
            this.cbCCONy_B0_Enable.Name = "cbCCONy_B0_Enable";
            this.cbCCONy_B0_Enable.Size = new System.Drawing.Size(68, 30);
            this.cbCCONy_B0_Enable.TabIndex = 1;
            this.cbCCONy_B0_Enable.Text = "B0\nEnable";
            this.cbCCONy_B0_Enable.UseVisualStyleBackColor = true;
            this.cbCCONy_B0_Enable.CheckedChanged += new System.EventHandler(this.cbCCONy_CheckedChanged);
            // 
            // cbCCONy_B1_Stop
            // 
            this.cbCCONy_B1_Stop.Location = new System.Drawing.Point(78, 32);
            this.cbCCONy_B1_Stop.Name = "cbCCONy_B1_Stop";
            this.cbCCONy_B1_Stop.Size = new System.Drawing.Size(68, 30);
            this.cbCCONy_B1_Stop.TabIndex = 2;
            this.cbCCONy_B1_Stop.Text = "B1\nStop";
            this.cbCCONy_B1_Stop.UseVisualStyleBackColor = true;
            this.cbCCONy_B1_Stop.CheckedChanged += new System.EventHandler(this.cbCCONy_CheckedChanged);
            // 
            // cbCCONy_B2_Brake
            // 
            this.cbCCONy_B2_Brake.Location = new System.Drawing.Point(150, 32);
            this.cbCCONy_B2_Brake.Name = "cbCCONy_B2_Brake";
            this.cbCCONy_B2_Brake.Size = new System.Drawing.Size(68, 30);
            this.cbCCONy_B2_Brake.TabIndex = 3;
            this.cbCCONy_B2_Brake.Text = "B2\nBrake";
            this.cbCCONy_B2_Brake.UseVisualStyleBackColor = true;
            this.cbCCONy_B2_Brake.CheckedChanged += new System.EventHandler(this.cbCCONy_CheckedChanged);
            // 
            // cbCCONy_B3_Reset
            // 
            this.cbCCONy_B3_Reset.Location = new System.Drawing.Point(222, 32);
            this.cbCCONy_B3_Reset.Name = "cbCCONy_B3_Reset";
            this.cbCCONy_B3_Reset.Size = new System.Drawing.Size(68, 30);
            this.cbCCONy_B3_Reset.TabIndex = 4;
            this.cbCCONy_B3_Reset.Text = "B3\nReset";
            this.cbCCONy_B3_Reset.UseVisualStyleBackColor = true;
            this.cbCCONy_B3_Reset.CheckedChanged += new System.EventHandler(this.cbCCONy_CheckedChanged);
            // 
            // cbCCONy_B4
            // 
            this.cbCCONy_B4.Location = new System.Drawing.Point(294, 32);
            this.cbCCONy_B4.Name = "cbCCONy_B4";
            this.cbCCONy_B4.Size = new System.Drawing.Size(68, 30);
            this.cbCCONy_B4.TabIndex = 5;
            this.cbCCONy_B4.Text = "B4\nRes";
            this.cbCCONy_B4.UseVisualStyleBackColor = true;
            this.cbCCONy_B4.CheckedChanged += new System.EventHandler(this.cbCCONy_CheckedChanged);
            // 
            // cbCCONy_B5_Lock
            // 
            this.cbCCONy_B5_Lock.Location = new System.Drawing.Point(366, 32);
            this.cbCCONy_B5_Lock.Name = "cbCCONy_B5_Lock";
            this.cbCCONy_B5_Lock.Size = new System.Drawing.Size(68, 30);
            this.cbCCONy_B5_Lock.TabIndex = 6;
            this.cbCCONy_B5_Lock.Text = "B5\nLock";
            this.cbCCONy_B5_Lock.UseVisualStyleBackColor = true;
            this.cbCCONy_B5_Lock.CheckedChanged += new System.EventHandler(this.cbCCONy_CheckedChanged);
            // 
            // cbCCONy_B6_OPM1
            // 
            this.cbCCONy_B6_OPM1.Location = new System.Drawing.Point(438, 32);
            this.cbCCONy_B6_OPM1.Name = "cbCCONy_B6_OPM1";
            this.cbCCONy_B6_OPM1.Size = new System.Drawing.Size(68, 30);
            this.cbCCONy_B6_OPM1.TabIndex = 7;
            this.cbCCONy_B6_OPM1.Text = "B6\nOPM1";
            this.cbCCONy_B6_OPM1.UseVisualStyleBackColor = true;
            this.cbCCONy_B6_OPM1.CheckedChanged += new System.EventHandler(this.cbCCONy_CheckedChanged);
            // 
            // cbCCONy_B7_OPM2
            // 
            this.cbCCONy_B7_OPM2.Location = new System.Drawing.Point(510, 32);
            this.cbCCONy_B7_OPM2.Name = "cbCCONy_B7_OPM2";
            this.cbCCONy_B7_OPM2.Size = new System.Drawing.Size(68, 30);
            this.cbCCONy_B7_OPM2.TabIndex = 8;
            this.cbCCONy_B7_OPM2.Text = "B7\nOPM2";
            this.cbCCONy_B7_OPM2.UseVisualStyleBackColor = true;
            this.cbCCONy_B7_OPM2.CheckedChanged += new System.EventHandler(this.cbCCONy_CheckedChanged);
            // 
            // lbCPOSy
            // 
            this.lbCPOSy.AutoSize = true;
            this.lbCPOSy.Location = new System.Drawing.Point(6, 64);
            this.lbCPOSy.Name = "lbCPOSy";
            this.lbCPOSy.Size = new System.Drawing.Size(117, 13);
            this.lbCPOSy.TabIndex = 9;
            this.lbCPOSy.Text = "Byte 10: CPOS: 0x00";
            // 
            // cbCPOSy_B0_Halt
            // 
            this.cbCPOSy_B0_Halt.Location = new System.Drawing.Point(6, 80);
            this.cbCPOSy_B0_Halt.Name = "cbCPOSy_B0_Halt";
            this.cbCPOSy_B0_Halt.Size = new System.Drawing.Size(68, 30);
            this.cbCPOSy_B0_Halt.TabIndex = 10;
            this.cbCPOSy_B0_Halt.Text = "B0\nHalt";
            this.cbCPOSy_B0_Halt.UseVisualStyleBackColor = true;
            this.cbCPOSy_B0_Halt.CheckedChanged += new System.EventHandler(this.cbCPOSy_CheckedChanged);
            // 
            // cbCPOSy_B1_Start
            // 
            this.cbCPOSy_B1_Start.Location = new System.Drawing.Point(78, 80);
            this.cbCPOSy_B1_Start.Name = "cbCPOSy_B1_Start";
            this.cbCPOSy_B1_Start.Size = new System.Drawing.Size(68, 30);
            this.cbCPOSy_B1_Start.TabIndex = 11;
            this.cbCPOSy_B1_Start.Text = "B1\nStart";
            this.cbCPOSy_B1_Start.UseVisualStyleBackColor = true;
            this.cbCPOSy_B1_Start.CheckedChanged += new System.EventHandler(this.cbCPOSy_CheckedChanged);
            // 
            // cbCPOSy_B2_Hom
            // 
            this.cbCPOSy_B2_Hom.Location = new System.Drawing.Point(150, 80);
            this.cbCPOSy_B2_Hom.Name = "cbCPOSy_B2_Hom";
            this.cbCPOSy_B2_Hom.Size = new System.Drawing.Size(68, 30);
            this.cbCPOSy_B2_Hom.TabIndex = 12;
            this.cbCPOSy_B2_Hom.Text = "B2\nHom";
            this.cbCPOSy_B2_Hom.UseVisualStyleBackColor = true;
            this.cbCPOSy_B2_Hom.CheckedChanged += new System.EventHandler(this.cbCPOSy_CheckedChanged);
            // 
            // cbCPOSy_B3_JogP
            // 
            this.cbCPOSy_B3_JogP.Location = new System.Drawing.Point(222, 80);
            this.cbCPOSy_B3_JogP.Name = "cbCPOSy_B3_JogP";
            this.cbCPOSy_B3_JogP.Size = new System.Drawing.Size(68, 30);
            this.cbCPOSy_B3_JogP.TabIndex = 13;
            this.cbCPOSy_B3_JogP.Text = "B3\nJogP";
            this.cbCPOSy_B3_JogP.UseVisualStyleBackColor = true;
            this.cbCPOSy_B3_JogP.CheckedChanged += new System.EventHandler(this.cbCPOSy_CheckedChanged);
            // 
            // cbCPOSy_B4_JogN
            // 
            this.cbCPOSy_B4_JogN.Location = new System.Drawing.Point(294, 80);
            this.cbCPOSy_B4_JogN.Name = "cbCPOSy_B4_JogN";
            this.cbCPOSy_B4_JogN.Size = new System.Drawing.Size(68, 30);
            this.cbCPOSy_B4_JogN.TabIndex = 14;
            this.cbCPOSy_B4_JogN.Text = "B4\nJogN";
            this.cbCPOSy_B4_JogN.UseVisualStyleBackColor = true;
            this.cbCPOSy_B4_JogN.CheckedChanged += new System.EventHandler(this.cbCPOSy_CheckedChanged);
            // 
            // cbCPOSy_B5_Teach
            // 
            this.cbCPOSy_B5_Teach.Location = new System.Drawing.Point(366, 80);
            this.cbCPOSy_B5_Teach.Name = "cbCPOSy_B5_Teach";
            this.cbCPOSy_B5_Teach.Size = new System.Drawing.Size(68, 30);
            this.cbCPOSy_B5_Teach.TabIndex = 15;
            this.cbCPOSy_B5_Teach.Text = "B5\nTeach";
            this.cbCPOSy_B5_Teach.UseVisualStyleBackColor = true;
            this.cbCPOSy_B5_Teach.CheckedChanged += new System.EventHandler(this.cbCPOSy_CheckedChanged);
            // 
            // cbCPOSy_B6_Clear
            // 
            this.cbCPOSy_B6_Clear.Location = new System.Drawing.Point(438, 80);
            this.cbCPOSy_B6_Clear.Name = "cbCPOSy_B6_Clear";
            this.cbCPOSy_B6_Clear.Size = new System.Drawing.Size(68, 30);
            this.cbCPOSy_B6_Clear.TabIndex = 16;
            this.cbCPOSy_B6_Clear.Text = "B6\nClear";
            this.cbCPOSy_B6_Clear.UseVisualStyleBackColor = true;
            this.cbCPOSy_B6_Clear.CheckedChanged += new System.EventHandler(this.cbCPOSy_CheckedChanged);
            // 
            // cbCPOSy_B7_Res
            // 
            this.cbCPOSy_B7_Res.Location = new System.Drawing.Point(510, 80);
            this.cbCPOSy_B7_Res.Name = "cbCPOSy_B7_Res";
            this.cbCPOSy_B7_Res.Size = new System.Drawing.Size(68, 30);
            this.cbCPOSy_B7_Res.TabIndex = 17;
            this.cbCPOSy_B7_Res.Text = "B7\nRes";
            this.cbCPOSy_B7_Res.UseVisualStyleBackColor = true;
            this.cbCPOSy_B7_Res.CheckedChanged += new System.EventHandler(this.cbCPOSy_CheckedChanged);
            // 
            // lbCDIRy
            // 
            this.lbCDIRy.AutoSize = true;
            this.lbCDIRy.Location = new System.Drawing.Point(6, 112);
            this.lbCDIRy.Name = "lbCDIRy";
            this.lbCDIRy.Size = new System.Drawing.Size(183, 13);
            this.lbCDIRy.TabIndex = 18;
            this.lbCDIRy.Text = "Byte 11: CDIR: reserved (0x00)";
            // 
            // cbCDIRy_B0_Abs
            // 
            this.cbCDIRy_B0_Abs.Location = new System.Drawing.Point(6, 128);
            this.cbCDIRy_B0_Abs.Name = "cbCDIRy_B0_Abs";
            this.cbCDIRy_B0_Abs.Size = new System.Drawing.Size(68, 30);
            this.cbCDIRy_B0_Abs.TabIndex = 19;
            this.cbCDIRy_B0_Abs.Text = "B0\nAbs";
            this.cbCDIRy_B0_Abs.UseVisualStyleBackColor = true;
            this.cbCDIRy_B0_Abs.Visible = false;
            this.cbCDIRy_B0_Abs.CheckedChanged += new System.EventHandler(this.cbCDIR_CheckedChanged);
            // 
            // cbCDIRy_B1_Com1
            // 
            this.cbCDIRy_B1_Com1.Location = new System.Drawing.Point(78, 128);
            this.cbCDIRy_B1_Com1.Name = "cbCDIRy_B1_Com1";
            this.cbCDIRy_B1_Com1.Size = new System.Drawing.Size(68, 30);
            this.cbCDIRy_B1_Com1.TabIndex = 20;
            this.cbCDIRy_B1_Com1.Text = "B1\nCom1";
            this.cbCDIRy_B1_Com1.UseVisualStyleBackColor = true;
            this.cbCDIRy_B1_Com1.Visible = false;
            this.cbCDIRy_B1_Com1.CheckedChanged += new System.EventHandler(this.cbCDIR_CheckedChanged);
            // 
            // cbCDIRy_B2_Com2
            // 
            this.cbCDIRy_B2_Com2.Location = new System.Drawing.Point(150, 128);
            this.cbCDIRy_B2_Com2.Name = "cbCDIRy_B2_Com2";
            this.cbCDIRy_B2_Com2.Size = new System.Drawing.Size(68, 30);
            this.cbCDIRy_B2_Com2.TabIndex = 21;
            this.cbCDIRy_B2_Com2.Text = "B2\nCom2";
            this.cbCDIRy_B2_Com2.UseVisualStyleBackColor = true;
            this.cbCDIRy_B2_Com2.Visible = false;
            this.cbCDIRy_B2_Com2.CheckedChanged += new System.EventHandler(this.cbCDIR_CheckedChanged);
            // 
            // cbCDIRy_B3
            // 
            this.cbCDIRy_B3.Location = new System.Drawing.Point(222, 128);
            this.cbCDIRy_B3.Name = "cbCDIRy_B3";
            this.cbCDIRy_B3.Size = new System.Drawing.Size(68, 30);
            this.cbCDIRy_B3.TabIndex = 22;
            this.cbCDIRy_B3.Text = "B3\nCont";
            this.cbCDIRy_B3.UseVisualStyleBackColor = true;
            this.cbCDIRy_B3.Visible = false;
            this.cbCDIRy_B3.CheckedChanged += new System.EventHandler(this.cbCDIR_CheckedChanged);
            // 
            // cbCDIRy_B4
            // 
            this.cbCDIRy_B4.Location = new System.Drawing.Point(294, 128);
            this.cbCDIRy_B4.Name = "cbCDIRy_B4";
            this.cbCDIRy_B4.Size = new System.Drawing.Size(68, 30);
            this.cbCDIRy_B4.TabIndex = 23;
            this.cbCDIRy_B4.Text = "B4\nCTog";
            this.cbCDIRy_B4.UseVisualStyleBackColor = true;
            this.cbCDIRy_B4.Visible = false;
            this.cbCDIRy_B4.CheckedChanged += new System.EventHandler(this.cbCDIR_CheckedChanged);
            // 
            // cbCDIRy_B5
            // 
            this.cbCDIRy_B5.Location = new System.Drawing.Point(366, 128);
            this.cbCDIRy_B5.Name = "cbCDIRy_B5";
            this.cbCDIRy_B5.Size = new System.Drawing.Size(68, 30);
            this.cbCDIRy_B5.TabIndex = 24;
            this.cbCDIRy_B5.Text = "B5\nXLim";
            this.cbCDIRy_B5.UseVisualStyleBackColor = true;
            this.cbCDIRy_B5.Visible = false;
            this.cbCDIRy_B5.CheckedChanged += new System.EventHandler(this.cbCDIR_CheckedChanged);
            // 
            // cbCDIRy_B6
            // 
            this.cbCDIRy_B6.Location = new System.Drawing.Point(438, 128);
            this.cbCDIRy_B6.Name = "cbCDIRy_B6";
            this.cbCDIRy_B6.Size = new System.Drawing.Size(68, 30);
            this.cbCDIRy_B6.TabIndex = 25;
            this.cbCDIRy_B6.Text = "B6\nFast";
            this.cbCDIRy_B6.UseVisualStyleBackColor = true;
            this.cbCDIRy_B6.Visible = false;
            this.cbCDIRy_B6.CheckedChanged += new System.EventHandler(this.cbCDIR_CheckedChanged);
            // 
            // cbCDIRy_B7_Func
            // 
            this.cbCDIRy_B7_Func.Location = new System.Drawing.Point(510, 128);
            this.cbCDIRy_B7_Func.Name = "cbCDIRy_B7_Func";
            this.cbCDIRy_B7_Func.Size = new System.Drawing.Size(68, 30);
            this.cbCDIRy_B7_Func.TabIndex = 26;
            this.cbCDIRy_B7_Func.Text = "B7\nFunc";
            this.cbCDIRy_B7_Func.UseVisualStyleBackColor = true;
            this.cbCDIRy_B7_Func.Visible = false;
            this.cbCDIRy_B7_Func.CheckedChanged += new System.EventHandler(this.cbCDIR_CheckedChanged);
            // 
            // numericRecordSetNumberY
            // 
            this.numericRecordSetNumberY.Location = new System.Drawing.Point(6, 130);
            this.numericRecordSetNumberY.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericRecordSetNumberY.Name = "numericRecordSetNumberY";
            this.numericRecordSetNumberY.Size = new System.Drawing.Size(80, 20);
            this.numericRecordSetNumberY.TabIndex = 27;
            // 
            // numericFHPPOutByte12
            // 
            this.numericFHPPOutByte12.Location = new System.Drawing.Point(6, 162);
            this.numericFHPPOutByte12.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericFHPPOutByte12.Name = "numericFHPPOutByte12";
            this.numericFHPPOutByte12.Size = new System.Drawing.Size(80, 20);
            this.numericFHPPOutByte12.TabIndex = 28;
            this.numericFHPPOutByte12.Visible = false;
            // 
            // lbFHPPOutByte12
            // 
            this.lbFHPPOutByte12.AutoSize = true;
            this.lbFHPPOutByte12.Location = new System.Drawing.Point(92, 164);
            this.lbFHPPOutByte12.Name = "lbFHPPOutByte12";
            this.lbFHPPOutByte12.Size = new System.Drawing.Size(219, 13);
            this.lbFHPPOutByte12.TabIndex = 29;
            this.lbFHPPOutByte12.Text = "Byte 12,13,14,15,16: reserved (0x00)";
            // 
            // numericFHPPOutByte13to16
            // 
            this.numericFHPPOutByte13to16.Location = new System.Drawing.Point(6, 186);
            this.numericFHPPOutByte13to16.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.numericFHPPOutByte13to16.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.numericFHPPOutByte13to16.Name = "numericFHPPOutByte13to16";
            this.numericFHPPOutByte13to16.Size = new System.Drawing.Size(100, 20);
            this.numericFHPPOutByte13to16.TabIndex = 30;
            this.numericFHPPOutByte13to16.Visible = false;
            // 
            // lbFHPPOutByte13to16
            // 
            this.lbFHPPOutByte13to16.AutoSize = true;
            this.lbFHPPOutByte13to16.Location = new System.Drawing.Point(112, 188);
            this.lbFHPPOutByte13to16.Name = "lbFHPPOutByte13to16";
            this.lbFHPPOutByte13to16.Size = new System.Drawing.Size(369, 13);
            this.lbFHPPOutByte13to16.TabIndex = 31;
            this.lbFHPPOutByte13to16.Text = "Byte 13, 14, 15, 16: Position in positioning unit: 0x00000000";
            this.lbFHPPOutByte13to16.Visible = false;
            // 
            // lbFPCByte1
            // 
            this.lbFPCByte1.AutoSize = true;
            this.lbFPCByte1.Location = new System.Drawing.Point(12, 453);
            this.lbFPCByte1.Name = "lbFPCByte1";
            this.lbFPCByte1.Size = new System.Drawing.Size(81, 13);
            this.lbFPCByte1.TabIndex = 2;
            this.lbFPCByte1.Text = "Byte 1: FPCC:";
            this.lbFPCByte1.Visible = false;
            // 
            // comboBoxFPCByte1
            // 
            this.comboBoxFPCByte1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFPCByte1.FormattingEnabled = true;
            this.comboBoxFPCByte1.Items.AddRange(new object[] {
            "0x10: ReqID 0: No request",
            "0x16: ReqID 6: Read value",
            "0x18: ReqID 8: Write value",
            "0x26: ReqID 6: Read value",
            "0x28: ReqID 8: Write value"});
            this.comboBoxFPCByte1.Location = new System.Drawing.Point(130, 450);
            this.comboBoxFPCByte1.Name = "comboBoxFPCByte1";
            this.comboBoxFPCByte1.Size = new System.Drawing.Size(170, 21);
            this.comboBoxFPCByte1.TabIndex = 3;
            this.comboBoxFPCByte1.Visible = false;
            this.comboBoxFPCByte1.SelectedIndexChanged += new System.EventHandler(this.comboBoxFPCByte1_SelectedIndexChanged);
            // 
            // lbFPCByte2
            // 
            this.lbFPCByte2.AutoSize = true;
            this.lbFPCByte2.Location = new System.Drawing.Point(316, 453);
            this.lbFPCByte2.Name = "lbFPCByte2";
            this.lbFPCByte2.Size = new System.Drawing.Size(105, 13);
            this.lbFPCByte2.TabIndex = 4;
            this.lbFPCByte2.Text = "Byte 2: Subindex:";
            this.lbFPCByte2.Visible = false;
            // 
            // numFPCByte2
            // 
            this.numFPCByte2.Location = new System.Drawing.Point(480, 450);
            this.numFPCByte2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numFPCByte2.Name = "numFPCByte2";
            this.numFPCByte2.Size = new System.Drawing.Size(100, 20);
            this.numFPCByte2.TabIndex = 5;
            this.numFPCByte2.Visible = false;
            // 
            // lbFPCByte3to4
            // 
            this.lbFPCByte3to4.AutoSize = true;
            this.lbFPCByte3to4.Location = new System.Drawing.Point(12, 479);
            this.lbFPCByte3to4.Name = "lbFPCByte3to4";
            this.lbFPCByte3to4.Size = new System.Drawing.Size(93, 13);
            this.lbFPCByte3to4.TabIndex = 6;
            this.lbFPCByte3to4.Text = "Byte 3, 4: PNU:";
            this.lbFPCByte3to4.Visible = false;
            // 
            // numFPCByte3to4
            // 
            this.numFPCByte3to4.Location = new System.Drawing.Point(130, 477);
            this.numFPCByte3to4.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numFPCByte3to4.Name = "numFPCByte3to4";
            this.numFPCByte3to4.Size = new System.Drawing.Size(100, 20);
            this.numFPCByte3to4.TabIndex = 7;
            this.numFPCByte3to4.Visible = false;
            // 
            // lbFPCByte5to8
            // 
            this.lbFPCByte5to8.AutoSize = true;
            this.lbFPCByte5to8.Location = new System.Drawing.Point(316, 479);
            this.lbFPCByte5to8.Name = "lbFPCByte5to8";
            this.lbFPCByte5to8.Size = new System.Drawing.Size(141, 13);
            this.lbFPCByte5to8.TabIndex = 8;
            this.lbFPCByte5to8.Text = "Byte 5, 6, 7, 8: Value:";
            this.lbFPCByte5to8.Visible = false;
            // 
            // numFPCByte5to8
            // 
            this.numFPCByte5to8.Location = new System.Drawing.Point(480, 477);
            this.numFPCByte5to8.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.numFPCByte5to8.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.numFPCByte5to8.Name = "numFPCByte5to8";
            this.numFPCByte5to8.Size = new System.Drawing.Size(100, 20);
            this.numFPCByte5to8.TabIndex = 9;
            this.numFPCByte5to8.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lbDataIdentification);
            this.groupBox2.Controls.Add(this.lbMBFHPPplusDataReceived);
            this.groupBox2.Controls.Add(this.lbFHPPplus_in);
            this.groupBox2.Controls.Add(this.lbMBFPCDataReceived);
            this.groupBox2.Controls.Add(this.lbFPC_in);
            this.groupBox2.Controls.Add(this.lbMBFHPPDataReceived);
            this.groupBox2.Controls.Add(this.lbFHPP_in);
            this.groupBox2.Controls.Add(this.lbMBField3DataReceived);
            this.groupBox2.Controls.Add(this.lbMBField3Received);
            this.groupBox2.Controls.Add(this.lbMBField2DataReceived);
            this.groupBox2.Controls.Add(this.lbMBField2Received);
            this.groupBox2.Controls.Add(this.lbMBField1DataReceived);
            this.groupBox2.Controls.Add(this.lbMBField1Received);
            this.groupBox2.Controls.Add(this.TextBoxDataReceived);
            this.groupBox2.Controls.Add(this.lbFunctionCodeReceived);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.lbUnitIdentifierReceived);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.lbMessageLengthReceived);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.lbProtocolIdentifierReceived);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.lbTransactionIdentifierReceived);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.lbNumberOfBytesReceived);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.lbNumberOfPacketsReceived);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Location = new System.Drawing.Point(380, 523);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(600, 392);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Modbus Data Received";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(105, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Packets received:";
            // 
            // lbNumberOfPacketsReceived
            // 
            this.lbNumberOfPacketsReceived.AutoSize = true;
            this.lbNumberOfPacketsReceived.Location = new System.Drawing.Point(130, 18);
            this.lbNumberOfPacketsReceived.Name = "lbNumberOfPacketsReceived";
            this.lbNumberOfPacketsReceived.Size = new System.Drawing.Size(9, 13);
            this.lbNumberOfPacketsReceived.TabIndex = 1;
            this.lbNumberOfPacketsReceived.Text = "0";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 35);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(93, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Bytes received:";
            // 
            // lbNumberOfBytesReceived
            // 
            this.lbNumberOfBytesReceived.AutoSize = true;
            this.lbNumberOfBytesReceived.Location = new System.Drawing.Point(130, 35);
            this.lbNumberOfBytesReceived.Name = "lbNumberOfBytesReceived";
            this.lbNumberOfBytesReceived.Size = new System.Drawing.Size(9, 13);
            this.lbNumberOfBytesReceived.TabIndex = 3;
            this.lbNumberOfBytesReceived.Text = "-";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 52);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(141, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "Transaction Identifier:";
            // 
            // lbTransactionIdentifierReceived
            // 
            this.lbTransactionIdentifierReceived.AutoSize = true;
            this.lbTransactionIdentifierReceived.Location = new System.Drawing.Point(130, 52);
            this.lbTransactionIdentifierReceived.Name = "lbTransactionIdentifierReceived";
            this.lbTransactionIdentifierReceived.Size = new System.Drawing.Size(9, 13);
            this.lbTransactionIdentifierReceived.TabIndex = 5;
            this.lbTransactionIdentifierReceived.Text = "-";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 69);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(123, 13);
            this.label8.TabIndex = 6;
            this.label8.Text = "Protocol Identifier:";
            // 
            // lbProtocolIdentifierReceived
            // 
            this.lbProtocolIdentifierReceived.AutoSize = true;
            this.lbProtocolIdentifierReceived.Location = new System.Drawing.Point(130, 69);
            this.lbProtocolIdentifierReceived.Name = "lbProtocolIdentifierReceived";
            this.lbProtocolIdentifierReceived.Size = new System.Drawing.Size(9, 13);
            this.lbProtocolIdentifierReceived.TabIndex = 7;
            this.lbProtocolIdentifierReceived.Text = "-";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 86);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 13);
            this.label9.TabIndex = 8;
            this.label9.Text = "Length:";
            // 
            // lbMessageLengthReceived
            // 
            this.lbMessageLengthReceived.AutoSize = true;
            this.lbMessageLengthReceived.Location = new System.Drawing.Point(130, 86);
            this.lbMessageLengthReceived.Name = "lbMessageLengthReceived";
            this.lbMessageLengthReceived.Size = new System.Drawing.Size(9, 13);
            this.lbMessageLengthReceived.TabIndex = 9;
            this.lbMessageLengthReceived.Text = "-";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 103);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(99, 13);
            this.label11.TabIndex = 10;
            this.label11.Text = "Unit Identifier:";
            // 
            // lbUnitIdentifierReceived
            // 
            this.lbUnitIdentifierReceived.AutoSize = true;
            this.lbUnitIdentifierReceived.Location = new System.Drawing.Point(130, 103);
            this.lbUnitIdentifierReceived.Name = "lbUnitIdentifierReceived";
            this.lbUnitIdentifierReceived.Size = new System.Drawing.Size(9, 13);
            this.lbUnitIdentifierReceived.TabIndex = 11;
            this.lbUnitIdentifierReceived.Text = "-";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 120);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(87, 13);
            this.label12.TabIndex = 12;
            this.label12.Text = "Function Code:";
            // 
            // lbFunctionCodeReceived
            // 
            this.lbFunctionCodeReceived.AutoSize = true;
            this.lbFunctionCodeReceived.Location = new System.Drawing.Point(130, 120);
            this.lbFunctionCodeReceived.Name = "lbFunctionCodeReceived";
            this.lbFunctionCodeReceived.Size = new System.Drawing.Size(9, 13);
            this.lbFunctionCodeReceived.TabIndex = 13;
            this.lbFunctionCodeReceived.Text = "-";
            // 
            // TextBoxDataReceived
            // 
            this.TextBoxDataReceived.Location = new System.Drawing.Point(250, 16);
            this.TextBoxDataReceived.Name = "TextBoxDataReceived";
            this.TextBoxDataReceived.ReadOnly = true;
            this.TextBoxDataReceived.Size = new System.Drawing.Size(342, 100);
            this.TextBoxDataReceived.TabIndex = 14;
            this.TextBoxDataReceived.Text = "";
            // 
            // lbMBField1Received
            // 
            this.lbMBField1Received.AutoSize = true;
            this.lbMBField1Received.Location = new System.Drawing.Point(6, 137);
            this.lbMBField1Received.Name = "lbMBField1Received";
            this.lbMBField1Received.Size = new System.Drawing.Size(69, 13);
            this.lbMBField1Received.TabIndex = 15;
            this.lbMBField1Received.Text = "Byte Count:";
            // 
            // lbMBField1DataReceived
            // 
            this.lbMBField1DataReceived.AutoSize = true;
            this.lbMBField1DataReceived.Location = new System.Drawing.Point(78, 137);
            this.lbMBField1DataReceived.Name = "lbMBField1DataReceived";
            this.lbMBField1DataReceived.Size = new System.Drawing.Size(9, 13);
            this.lbMBField1DataReceived.TabIndex = 16;
            this.lbMBField1DataReceived.Text = "-";
            // 
            // lbMBField2Received
            // 
            this.lbMBField2Received.AutoSize = true;
            this.lbMBField2Received.Location = new System.Drawing.Point(6, 154);
            this.lbMBField2Received.Name = "lbMBField2Received";
            this.lbMBField2Received.Size = new System.Drawing.Size(135, 13);
            this.lbMBField2Received.TabIndex = 17;
            this.lbMBField2Received.Text = "Quantity of Registers:";
            this.lbMBField2Received.Visible = false;
            // 
            // lbMBField2DataReceived
            // 
            this.lbMBField2DataReceived.AutoSize = true;
            this.lbMBField2DataReceived.Location = new System.Drawing.Point(138, 154);
            this.lbMBField2DataReceived.Name = "lbMBField2DataReceived";
            this.lbMBField2DataReceived.Size = new System.Drawing.Size(9, 13);
            this.lbMBField2DataReceived.TabIndex = 18;
            this.lbMBField2DataReceived.Text = "-";
            this.lbMBField2DataReceived.Visible = false;
            // 
            // lbMBField3Received
            // 
            this.lbMBField3Received.AutoSize = true;
            this.lbMBField3Received.Location = new System.Drawing.Point(6, 171);
            this.lbMBField3Received.Name = "lbMBField3Received";
            this.lbMBField3Received.Size = new System.Drawing.Size(33, 13);
            this.lbMBField3Received.TabIndex = 19;
            this.lbMBField3Received.Text = "Data:";
            // 
            // lbMBField3DataReceived
            // 
            this.lbMBField3DataReceived.AutoSize = true;
            this.lbMBField3DataReceived.Location = new System.Drawing.Point(6, 171);
            this.lbMBField3DataReceived.Name = "lbMBField3DataReceived";
            this.lbMBField3DataReceived.Size = new System.Drawing.Size(9, 13);
            this.lbMBField3DataReceived.TabIndex = 20;
            this.lbMBField3DataReceived.Text = "-";
            this.lbMBField3DataReceived.Visible = false;
            // 
            // lbFHPP_in
            // 
            this.lbFHPP_in.AutoSize = true;
            this.lbFHPP_in.Location = new System.Drawing.Point(6, 188);
            this.lbFHPP_in.Name = "lbFHPP_in";
            this.lbFHPP_in.Size = new System.Drawing.Size(33, 13);
            this.lbFHPP_in.TabIndex = 21;
            this.lbFHPP_in.Text = "FHPP:";
            // 
            // lbMBFHPPDataReceived
            // 
            this.lbMBFHPPDataReceived.AutoSize = true;
            this.lbMBFHPPDataReceived.Location = new System.Drawing.Point(50, 188);
            this.lbMBFHPPDataReceived.Name = "lbMBFHPPDataReceived";
            this.lbMBFHPPDataReceived.Size = new System.Drawing.Size(9, 13);
            this.lbMBFHPPDataReceived.TabIndex = 22;
            this.lbMBFHPPDataReceived.Text = "-";
            // 
            // lbFPC_in
            // 
            this.lbFPC_in.AutoSize = true;
            this.lbFPC_in.Location = new System.Drawing.Point(6, 205);
            this.lbFPC_in.Name = "lbFPC_in";
            this.lbFPC_in.Size = new System.Drawing.Size(27, 13);
            this.lbFPC_in.TabIndex = 23;
            this.lbFPC_in.Text = "FPC:";
            // 
            // lbMBFPCDataReceived
            // 
            this.lbMBFPCDataReceived.AutoSize = true;
            this.lbMBFPCDataReceived.Location = new System.Drawing.Point(50, 205);
            this.lbMBFPCDataReceived.Name = "lbMBFPCDataReceived";
            this.lbMBFPCDataReceived.Size = new System.Drawing.Size(9, 13);
            this.lbMBFPCDataReceived.TabIndex = 24;
            this.lbMBFPCDataReceived.Text = "-";
            // 
            // lbFHPPplus_in
            // 
            this.lbFHPPplus_in.AutoSize = true;
            this.lbFHPPplus_in.Location = new System.Drawing.Point(6, 222);
            this.lbFHPPplus_in.Name = "lbFHPPplus_in";
            this.lbFHPPplus_in.Size = new System.Drawing.Size(39, 13);
            this.lbFHPPplus_in.TabIndex = 25;
            this.lbFHPPplus_in.Text = "FHPP+:";
            this.lbFHPPplus_in.Visible = false;
            // 
            // lbMBFHPPplusDataReceived
            // 
            this.lbMBFHPPplusDataReceived.AutoSize = true;
            this.lbMBFHPPplusDataReceived.Location = new System.Drawing.Point(50, 222);
            this.lbMBFHPPplusDataReceived.Name = "lbMBFHPPplusDataReceived";
            this.lbMBFHPPplusDataReceived.Size = new System.Drawing.Size(9, 13);
            this.lbMBFHPPplusDataReceived.TabIndex = 26;
            this.lbMBFHPPplusDataReceived.Text = "-";
            this.lbMBFHPPplusDataReceived.Visible = false;
            // 
            // lbDataIdentification
            // 
            this.lbDataIdentification.AutoSize = true;
            this.lbDataIdentification.Location = new System.Drawing.Point(6, 322);
            this.lbDataIdentification.MaximumSize = new System.Drawing.Size(588, 0);
            this.lbDataIdentification.Name = "lbDataIdentification";
            this.lbDataIdentification.Size = new System.Drawing.Size(9, 13);
            this.lbDataIdentification.TabIndex = 27;
            this.lbDataIdentification.Text = "";
            this.lbDataIdentification.Visible = false;
            // 
            // groupBoxFHPPIn
            // 
            this.groupBoxFHPPIn.Controls.Add(this.lbFpcError);
            this.groupBoxFHPPIn.Controls.Add(this.lbFPCS);
            this.groupBoxFHPPIn.Controls.Add(this.lbFPCInDataByte5to8);
            this.groupBoxFHPPIn.Controls.Add(this.lbFPCInByte5to8);
            this.groupBoxFHPPIn.Controls.Add(this.lbFPCInDataByte3to4);
            this.groupBoxFHPPIn.Controls.Add(this.lbFPCInByte3to4);
            this.groupBoxFHPPIn.Controls.Add(this.lbFPCInDataByte2);
            this.groupBoxFHPPIn.Controls.Add(this.lbFPCInByte2);
            this.groupBoxFHPPIn.Controls.Add(this.lbFPCInDataByte1);
            this.groupBoxFHPPIn.Controls.Add(this.lbFPCInByte1);
            this.groupBoxFHPPIn.Controls.Add(this.groupBox6);
            this.groupBoxFHPPIn.Controls.Add(this.groupBox4);
            this.groupBoxFHPPIn.Location = new System.Drawing.Point(988, 12);
            this.groupBoxFHPPIn.Name = "groupBoxFHPPIn";
            this.groupBoxFHPPIn.Size = new System.Drawing.Size(600, 548);
            this.groupBoxFHPPIn.TabIndex = 6;
            this.groupBoxFHPPIn.TabStop = false;
            this.groupBoxFHPPIn.Text = "Input Data: FHPP / FPC";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lbFHPPInByte5to8);
            this.groupBox4.Controls.Add(this.RSB_B7);
            this.groupBox4.Controls.Add(this.RSB_B6);
            this.groupBox4.Controls.Add(this.RSB_B5);
            this.groupBox4.Controls.Add(this.RSB_B4);
            this.groupBox4.Controls.Add(this.RSB_B3);
            this.groupBox4.Controls.Add(this.RSB_B2);
            this.groupBox4.Controls.Add(this.RSB_B1);
            this.groupBox4.Controls.Add(this.RSB_B0);
            this.groupBox4.Controls.Add(this.lbFHPPInByte4);
            this.groupBox4.Controls.Add(this.SDIR_B7);
            this.groupBox4.Controls.Add(this.SDIR_B6);
            this.groupBox4.Controls.Add(this.SDIR_B5);
            this.groupBox4.Controls.Add(this.SDIR_B4);
            this.groupBox4.Controls.Add(this.SDIR_B3);
            this.groupBox4.Controls.Add(this.SDIR_B2);
            this.groupBox4.Controls.Add(this.SDIR_B1);
            this.groupBox4.Controls.Add(this.SDIR_B0);
            this.groupBox4.Controls.Add(this.lbFHPPInByte3);
            this.groupBox4.Controls.Add(this.SPOS_B7_Ref);
            this.groupBox4.Controls.Add(this.SPOS_B6_Still);
            this.groupBox4.Controls.Add(this.SPOS_B5_FolErr);
            this.groupBox4.Controls.Add(this.SPOS_B4_Mov);
            this.groupBox4.Controls.Add(this.SPOS_B3_Teach);
            this.groupBox4.Controls.Add(this.SPOS_B2_MC);
            this.groupBox4.Controls.Add(this.SPOS_B1_ACK);
            this.groupBox4.Controls.Add(this.SPOS_B0_Halt);
            this.groupBox4.Controls.Add(this.lbSPOS);
            this.groupBox4.Controls.Add(this.SCON_B7_OPM2);
            this.groupBox4.Controls.Add(this.SCON_B6_OPM1);
            this.groupBox4.Controls.Add(this.SCON_B5_FCT);
            this.groupBox4.Controls.Add(this.SCON_B4_VLOAD);
            this.groupBox4.Controls.Add(this.SCON_B3_Fault);
            this.groupBox4.Controls.Add(this.SCON_B2_Warn);
            this.groupBox4.Controls.Add(this.SCON_B1_OPEN);
            this.groupBox4.Controls.Add(this.SCON_B0_Enabled);
            this.groupBox4.Controls.Add(this.lbSCON);
            this.groupBox4.Location = new System.Drawing.Point(6, 16);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(588, 222);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Axis X";
            // 
            // lbSCON
            // 
            this.lbSCON.AutoSize = true;
            this.lbSCON.Location = new System.Drawing.Point(6, 16);
            this.lbSCON.Name = "lbSCON";
            this.lbSCON.Size = new System.Drawing.Size(255, 13);
            this.lbSCON.TabIndex = 0;
            this.lbSCON.Text = "Byte 1: SCON: 0x00 OPM=0: Record Selection";
            // 
            // SCON_B0_Enabled
            // 
            this.SCON_B0_Enabled.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SCON_B0_Enabled.Location = new System.Drawing.Point(6, 32);
            this.SCON_B0_Enabled.Name = "SCON_B0_Enabled";
            this.SCON_B0_Enabled.Size = new System.Drawing.Size(68, 28);
            this.SCON_B0_Enabled.TabIndex = 1;
            this.SCON_B0_Enabled.Text = "B0\nEnabled";
            this.SCON_B0_Enabled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SCON_B1_OPEN
            // 
            this.SCON_B1_OPEN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SCON_B1_OPEN.Location = new System.Drawing.Point(78, 32);
            this.SCON_B1_OPEN.Name = "SCON_B1_OPEN";
            this.SCON_B1_OPEN.Size = new System.Drawing.Size(68, 28);
            this.SCON_B1_OPEN.TabIndex = 2;
            this.SCON_B1_OPEN.Text = "B1\nOPEN";
            this.SCON_B1_OPEN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SCON_B2_Warn
            // 
            this.SCON_B2_Warn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SCON_B2_Warn.Location = new System.Drawing.Point(150, 32);
            this.SCON_B2_Warn.Name = "SCON_B2_Warn";
            this.SCON_B2_Warn.Size = new System.Drawing.Size(68, 28);
            this.SCON_B2_Warn.TabIndex = 3;
            this.SCON_B2_Warn.Text = "B2\nWarn";
            this.SCON_B2_Warn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SCON_B3_Fault
            // 
            this.SCON_B3_Fault.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SCON_B3_Fault.Location = new System.Drawing.Point(222, 32);
            this.SCON_B3_Fault.Name = "SCON_B3_Fault";
            this.SCON_B3_Fault.Size = new System.Drawing.Size(68, 28);
            this.SCON_B3_Fault.TabIndex = 4;
            this.SCON_B3_Fault.Text = "B3\nFault";
            this.SCON_B3_Fault.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SCON_B4_VLOAD
            // 
            this.SCON_B4_VLOAD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SCON_B4_VLOAD.Location = new System.Drawing.Point(294, 32);
            this.SCON_B4_VLOAD.Name = "SCON_B4_VLOAD";
            this.SCON_B4_VLOAD.Size = new System.Drawing.Size(68, 28);
            this.SCON_B4_VLOAD.TabIndex = 5;
            this.SCON_B4_VLOAD.Text = "B4\nVLoad";
            this.SCON_B4_VLOAD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SCON_B5_FCT
            // 
            this.SCON_B5_FCT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SCON_B5_FCT.Location = new System.Drawing.Point(366, 32);
            this.SCON_B5_FCT.Name = "SCON_B5_FCT";
            this.SCON_B5_FCT.Size = new System.Drawing.Size(68, 28);
            this.SCON_B5_FCT.TabIndex = 6;
            this.SCON_B5_FCT.Text = "B5\nFCT";
            this.SCON_B5_FCT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SCON_B6_OPM1
            // 
            this.SCON_B6_OPM1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SCON_B6_OPM1.Location = new System.Drawing.Point(438, 32);
            this.SCON_B6_OPM1.Name = "SCON_B6_OPM1";
            this.SCON_B6_OPM1.Size = new System.Drawing.Size(68, 28);
            this.SCON_B6_OPM1.TabIndex = 7;
            this.SCON_B6_OPM1.Text = "B6\nOPM1";
            this.SCON_B6_OPM1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SCON_B7_OPM2
            // 
            this.SCON_B7_OPM2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SCON_B7_OPM2.Location = new System.Drawing.Point(510, 32);
            this.SCON_B7_OPM2.Name = "SCON_B7_OPM2";
            this.SCON_B7_OPM2.Size = new System.Drawing.Size(68, 28);
            this.SCON_B7_OPM2.TabIndex = 8;
            this.SCON_B7_OPM2.Text = "B7\nOPM2";
            this.SCON_B7_OPM2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbSPOS
            // 
            this.lbSPOS.AutoSize = true;
            this.lbSPOS.Location = new System.Drawing.Point(6, 62);
            this.lbSPOS.Name = "lbSPOS";
            this.lbSPOS.Size = new System.Drawing.Size(111, 13);
            this.lbSPOS.TabIndex = 9;
            this.lbSPOS.Text = "Byte 2: SPOS: 0x00";
            // 
            // SPOS_B0_Halt
            // 
            this.SPOS_B0_Halt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SPOS_B0_Halt.Location = new System.Drawing.Point(6, 78);
            this.SPOS_B0_Halt.Name = "SPOS_B0_Halt";
            this.SPOS_B0_Halt.Size = new System.Drawing.Size(68, 28);
            this.SPOS_B0_Halt.TabIndex = 10;
            this.SPOS_B0_Halt.Text = "B0\nHalt";
            this.SPOS_B0_Halt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SPOS_B1_ACK
            // 
            this.SPOS_B1_ACK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SPOS_B1_ACK.Location = new System.Drawing.Point(78, 78);
            this.SPOS_B1_ACK.Name = "SPOS_B1_ACK";
            this.SPOS_B1_ACK.Size = new System.Drawing.Size(68, 28);
            this.SPOS_B1_ACK.TabIndex = 11;
            this.SPOS_B1_ACK.Text = "B1\nAck";
            this.SPOS_B1_ACK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SPOS_B2_MC
            // 
            this.SPOS_B2_MC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SPOS_B2_MC.Location = new System.Drawing.Point(150, 78);
            this.SPOS_B2_MC.Name = "SPOS_B2_MC";
            this.SPOS_B2_MC.Size = new System.Drawing.Size(68, 28);
            this.SPOS_B2_MC.TabIndex = 12;
            this.SPOS_B2_MC.Text = "B2\nMC";
            this.SPOS_B2_MC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SPOS_B3_Teach
            // 
            this.SPOS_B3_Teach.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SPOS_B3_Teach.Location = new System.Drawing.Point(222, 78);
            this.SPOS_B3_Teach.Name = "SPOS_B3_Teach";
            this.SPOS_B3_Teach.Size = new System.Drawing.Size(68, 28);
            this.SPOS_B3_Teach.TabIndex = 13;
            this.SPOS_B3_Teach.Text = "B3\nTeach";
            this.SPOS_B3_Teach.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SPOS_B4_Mov
            // 
            this.SPOS_B4_Mov.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SPOS_B4_Mov.Location = new System.Drawing.Point(294, 78);
            this.SPOS_B4_Mov.Name = "SPOS_B4_Mov";
            this.SPOS_B4_Mov.Size = new System.Drawing.Size(68, 28);
            this.SPOS_B4_Mov.TabIndex = 14;
            this.SPOS_B4_Mov.Text = "B4\nMov";
            this.SPOS_B4_Mov.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SPOS_B5_FolErr
            // 
            this.SPOS_B5_FolErr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SPOS_B5_FolErr.Location = new System.Drawing.Point(366, 78);
            this.SPOS_B5_FolErr.Name = "SPOS_B5_FolErr";
            this.SPOS_B5_FolErr.Size = new System.Drawing.Size(68, 28);
            this.SPOS_B5_FolErr.TabIndex = 15;
            this.SPOS_B5_FolErr.Text = "B5\nFolErr";
            this.SPOS_B5_FolErr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SPOS_B6_Still
            // 
            this.SPOS_B6_Still.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SPOS_B6_Still.Location = new System.Drawing.Point(438, 78);
            this.SPOS_B6_Still.Name = "SPOS_B6_Still";
            this.SPOS_B6_Still.Size = new System.Drawing.Size(68, 28);
            this.SPOS_B6_Still.TabIndex = 16;
            this.SPOS_B6_Still.Text = "B6\nStill";
            this.SPOS_B6_Still.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SPOS_B7_Ref
            // 
            this.SPOS_B7_Ref.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SPOS_B7_Ref.Location = new System.Drawing.Point(510, 78);
            this.SPOS_B7_Ref.Name = "SPOS_B7_Ref";
            this.SPOS_B7_Ref.Size = new System.Drawing.Size(68, 28);
            this.SPOS_B7_Ref.TabIndex = 17;
            this.SPOS_B7_Ref.Text = "B7\nRef";
            this.SPOS_B7_Ref.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbFHPPInByte3
            // 
            this.lbFHPPInByte3.AutoSize = true;
            this.lbFHPPInByte3.Location = new System.Drawing.Point(6, 108);
            this.lbFHPPInByte3.Name = "lbFHPPInByte3";
            this.lbFHPPInByte3.Size = new System.Drawing.Size(171, 13);
            this.lbFHPPInByte3.TabIndex = 18;
            this.lbFHPPInByte3.Text = "Byte 3: Record set number: 0";
            // 
            // SDIR_B0
            // 
            this.SDIR_B0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SDIR_B0.Location = new System.Drawing.Point(6, 124);
            this.SDIR_B0.Name = "SDIR_B0";
            this.SDIR_B0.Size = new System.Drawing.Size(68, 28);
            this.SDIR_B0.TabIndex = 19;
            this.SDIR_B0.Text = "B0\nAbs";
            this.SDIR_B0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SDIR_B0.Visible = false;
            // 
            // SDIR_B1
            // 
            this.SDIR_B1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SDIR_B1.Location = new System.Drawing.Point(78, 124);
            this.SDIR_B1.Name = "SDIR_B1";
            this.SDIR_B1.Size = new System.Drawing.Size(68, 28);
            this.SDIR_B1.TabIndex = 20;
            this.SDIR_B1.Text = "B1\nCom1";
            this.SDIR_B1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SDIR_B1.Visible = false;
            // 
            // SDIR_B2
            // 
            this.SDIR_B2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SDIR_B2.Location = new System.Drawing.Point(150, 124);
            this.SDIR_B2.Name = "SDIR_B2";
            this.SDIR_B2.Size = new System.Drawing.Size(68, 28);
            this.SDIR_B2.TabIndex = 21;
            this.SDIR_B2.Text = "B2\nCom2";
            this.SDIR_B2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SDIR_B2.Visible = false;
            // 
            // SDIR_B3
            // 
            this.SDIR_B3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SDIR_B3.Location = new System.Drawing.Point(222, 124);
            this.SDIR_B3.Name = "SDIR_B3";
            this.SDIR_B3.Size = new System.Drawing.Size(68, 28);
            this.SDIR_B3.TabIndex = 22;
            this.SDIR_B3.Text = "B3\nCont";
            this.SDIR_B3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SDIR_B3.Visible = false;
            // 
            // SDIR_B4
            // 
            this.SDIR_B4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SDIR_B4.Location = new System.Drawing.Point(294, 124);
            this.SDIR_B4.Name = "SDIR_B4";
            this.SDIR_B4.Size = new System.Drawing.Size(68, 28);
            this.SDIR_B4.TabIndex = 23;
            this.SDIR_B4.Text = "B4\nVLimRel";
            this.SDIR_B4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SDIR_B4.Visible = false;
            // 
            // SDIR_B5
            // 
            this.SDIR_B5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SDIR_B5.Location = new System.Drawing.Point(366, 124);
            this.SDIR_B5.Name = "SDIR_B5";
            this.SDIR_B5.Size = new System.Drawing.Size(68, 28);
            this.SDIR_B5.TabIndex = 24;
            this.SDIR_B5.Text = "B5\nXLim";
            this.SDIR_B5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SDIR_B5.Visible = false;
            // 
            // SDIR_B6
            // 
            this.SDIR_B6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SDIR_B6.Location = new System.Drawing.Point(438, 124);
            this.SDIR_B6.Name = "SDIR_B6";
            this.SDIR_B6.Size = new System.Drawing.Size(68, 28);
            this.SDIR_B6.TabIndex = 25;
            this.SDIR_B6.Text = "B6\nFast";
            this.SDIR_B6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SDIR_B6.Visible = false;
            // 
            // SDIR_B7
            // 
            this.SDIR_B7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SDIR_B7.Location = new System.Drawing.Point(510, 124);
            this.SDIR_B7.Name = "SDIR_B7";
            this.SDIR_B7.Size = new System.Drawing.Size(68, 28);
            this.SDIR_B7.TabIndex = 26;
            this.SDIR_B7.Text = "B7\nFunc";
            this.SDIR_B7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SDIR_B7.Visible = false;
            // 
            // lbFHPPInByte4
            // 
            this.lbFHPPInByte4.AutoSize = true;
            this.lbFHPPInByte4.Location = new System.Drawing.Point(6, 154);
            this.lbFHPPInByte4.Name = "lbFHPPInByte4";
            this.lbFHPPInByte4.Size = new System.Drawing.Size(105, 13);
            this.lbFHPPInByte4.TabIndex = 27;
            this.lbFHPPInByte4.Text = "Byte 4: RSB: 0x00";
            // 
            // RSB_B0
            // 
            this.RSB_B0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RSB_B0.Location = new System.Drawing.Point(6, 170);
            this.RSB_B0.Name = "RSB_B0";
            this.RSB_B0.Size = new System.Drawing.Size(68, 28);
            this.RSB_B0.TabIndex = 28;
            this.RSB_B0.Text = "B0\nRC1";
            this.RSB_B0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RSB_B1
            // 
            this.RSB_B1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RSB_B1.Location = new System.Drawing.Point(78, 170);
            this.RSB_B1.Name = "RSB_B1";
            this.RSB_B1.Size = new System.Drawing.Size(68, 28);
            this.RSB_B1.TabIndex = 29;
            this.RSB_B1.Text = "B1\nRCC";
            this.RSB_B1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RSB_B2
            // 
            this.RSB_B2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RSB_B2.Location = new System.Drawing.Point(150, 170);
            this.RSB_B2.Name = "RSB_B2";
            this.RSB_B2.Size = new System.Drawing.Size(68, 28);
            this.RSB_B2.TabIndex = 30;
            this.RSB_B2.Text = "B2";
            this.RSB_B2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RSB_B3
            // 
            this.RSB_B3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RSB_B3.Location = new System.Drawing.Point(222, 170);
            this.RSB_B3.Name = "RSB_B3";
            this.RSB_B3.Size = new System.Drawing.Size(68, 28);
            this.RSB_B3.TabIndex = 31;
            this.RSB_B3.Text = "B3";
            this.RSB_B3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RSB_B4
            // 
            this.RSB_B4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RSB_B4.Location = new System.Drawing.Point(294, 170);
            this.RSB_B4.Name = "RSB_B4";
            this.RSB_B4.Size = new System.Drawing.Size(68, 28);
            this.RSB_B4.TabIndex = 32;
            this.RSB_B4.Text = "B4\nVLim";
            this.RSB_B4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RSB_B5
            // 
            this.RSB_B5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RSB_B5.Location = new System.Drawing.Point(366, 170);
            this.RSB_B5.Name = "RSB_B5";
            this.RSB_B5.Size = new System.Drawing.Size(68, 28);
            this.RSB_B5.TabIndex = 33;
            this.RSB_B5.Text = "B5\nXLim";
            this.RSB_B5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RSB_B6
            // 
            this.RSB_B6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RSB_B6.Location = new System.Drawing.Point(438, 170);
            this.RSB_B6.Name = "RSB_B6";
            this.RSB_B6.Size = new System.Drawing.Size(68, 28);
            this.RSB_B6.TabIndex = 34;
            this.RSB_B6.Text = "B6";
            this.RSB_B6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RSB_B7
            // 
            this.RSB_B7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RSB_B7.Location = new System.Drawing.Point(510, 170);
            this.RSB_B7.Name = "RSB_B7";
            this.RSB_B7.Size = new System.Drawing.Size(68, 28);
            this.RSB_B7.TabIndex = 35;
            this.RSB_B7.Text = "B7\nFunc";
            this.RSB_B7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbFHPPInByte5to8
            // 
            this.lbFHPPInByte5to8.AutoSize = true;
            this.lbFHPPInByte5to8.Location = new System.Drawing.Point(6, 202);
            this.lbFHPPInByte5to8.Name = "lbFHPPInByte5to8";
            this.lbFHPPInByte5to8.Size = new System.Drawing.Size(369, 13);
            this.lbFHPPInByte5to8.TabIndex = 36;
            this.lbFHPPInByte5to8.Text = "Byte 5, 6, 7, 8: Position in positioning unit: 0 (0x00000000)";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.lbFHPPInByte13to16);
            this.groupBox6.Controls.Add(this.RSBy_B7);
            this.groupBox6.Controls.Add(this.RSBy_B6);
            this.groupBox6.Controls.Add(this.RSBy_B5);
            this.groupBox6.Controls.Add(this.RSBy_B4);
            this.groupBox6.Controls.Add(this.RSBy_B3);
            this.groupBox6.Controls.Add(this.RSBy_B2);
            this.groupBox6.Controls.Add(this.RSBy_B1);
            this.groupBox6.Controls.Add(this.RSBy_B0);
            this.groupBox6.Controls.Add(this.lbFHPPInByte12);
            this.groupBox6.Controls.Add(this.SDIRy_B7);
            this.groupBox6.Controls.Add(this.SDIRy_B6);
            this.groupBox6.Controls.Add(this.SDIRy_B5);
            this.groupBox6.Controls.Add(this.SDIRy_B4);
            this.groupBox6.Controls.Add(this.SDIRy_B3);
            this.groupBox6.Controls.Add(this.SDIRy_B2);
            this.groupBox6.Controls.Add(this.SDIRy_B1);
            this.groupBox6.Controls.Add(this.SDIRy_B0);
            this.groupBox6.Controls.Add(this.lbFHPPInByte11);
            this.groupBox6.Controls.Add(this.SPOSy_B7_Ref);
            this.groupBox6.Controls.Add(this.SPOSy_B6_Still);
            this.groupBox6.Controls.Add(this.SPOSy_B5_FolErr);
            this.groupBox6.Controls.Add(this.SPOSy_B4_Mov);
            this.groupBox6.Controls.Add(this.SPOSy_B3_Teach);
            this.groupBox6.Controls.Add(this.SPOSy_B2_MC);
            this.groupBox6.Controls.Add(this.SPOSy_B1_ACK);
            this.groupBox6.Controls.Add(this.SPOSy_B0_Halt);
            this.groupBox6.Controls.Add(this.lbSPOSy);
            this.groupBox6.Controls.Add(this.SCONy_B7_OPM2);
            this.groupBox6.Controls.Add(this.SCONy_B6_OPM1);
            this.groupBox6.Controls.Add(this.SCONy_B5_FCT);
            this.groupBox6.Controls.Add(this.SCONy_B4_VLOAD);
            this.groupBox6.Controls.Add(this.SCONy_B3_Fault);
            this.groupBox6.Controls.Add(this.SCONy_B2_Warn);
            this.groupBox6.Controls.Add(this.SCONy_B1_OPEN);
            this.groupBox6.Controls.Add(this.SCONy_B0_Enabled);
            this.groupBox6.Controls.Add(this.lbSCONy);
            this.groupBox6.Location = new System.Drawing.Point(6, 244);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(588, 222);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Axis Y";
            // 
            // lbSCONy
            // 
            this.lbSCONy.AutoSize = true;
            this.lbSCONy.Location = new System.Drawing.Point(6, 16);
            this.lbSCONy.Name = "lbSCONy";
            this.lbSCONy.Size = new System.Drawing.Size(75, 13);
            this.lbSCONy.TabIndex = 0;
            this.lbSCONy.Text = "Byte 9: SCON";
            // 
            // SCONy_B0_Enabled
            // 
            this.SCONy_B0_Enabled.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SCONy_B0_Enabled.Location = new System.Drawing.Point(6, 32);
            this.SCONy_B0_Enabled.Name = "SCONy_B0_Enabled";
            this.SCONy_B0_Enabled.Size = new System.Drawing.Size(68, 28);
            this.SCONy_B0_Enabled.TabIndex = 1;
            this.SCONy_B0_Enabled.Text = "B0\nEnabled";
            this.SCONy_B0_Enabled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SCONy_B1_OPEN
            // 
            this.SCONy_B1_OPEN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SCONy_B1_OPEN.Location = new System.Drawing.Point(78, 32);
            this.SCONy_B1_OPEN.Name = "SCONy_B1_OPEN";
            this.SCONy_B1_OPEN.Size = new System.Drawing.Size(68, 28);
            this.SCONy_B1_OPEN.TabIndex = 2;
            this.SCONy_B1_OPEN.Text = "B1\nOPEN";
            this.SCONy_B1_OPEN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SCONy_B2_Warn
            // 
            this.SCONy_B2_Warn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SCONy_B2_Warn.Location = new System.Drawing.Point(150, 32);
            this.SCONy_B2_Warn.Name = "SCONy_B2_Warn";
            this.SCONy_B2_Warn.Size = new System.Drawing.Size(68, 28);
            this.SCONy_B2_Warn.TabIndex = 3;
            this.SCONy_B2_Warn.Text = "B2\nWarn";
            this.SCONy_B2_Warn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SCONy_B3_Fault
            // 
            this.SCONy_B3_Fault.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SCONy_B3_Fault.Location = new System.Drawing.Point(222, 32);
            this.SCONy_B3_Fault.Name = "SCONy_B3_Fault";
            this.SCONy_B3_Fault.Size = new System.Drawing.Size(68, 28);
            this.SCONy_B3_Fault.TabIndex = 4;
            this.SCONy_B3_Fault.Text = "B3\nFault";
            this.SCONy_B3_Fault.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SCONy_B4_VLOAD
            // 
            this.SCONy_B4_VLOAD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SCONy_B4_VLOAD.Location = new System.Drawing.Point(294, 32);
            this.SCONy_B4_VLOAD.Name = "SCONy_B4_VLOAD";
            this.SCONy_B4_VLOAD.Size = new System.Drawing.Size(68, 28);
            this.SCONy_B4_VLOAD.TabIndex = 5;
            this.SCONy_B4_VLOAD.Text = "B4\nVLoad";
            this.SCONy_B4_VLOAD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SCONy_B5_FCT
            // 
            this.SCONy_B5_FCT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SCONy_B5_FCT.Location = new System.Drawing.Point(366, 32);
            this.SCONy_B5_FCT.Name = "SCONy_B5_FCT";
            this.SCONy_B5_FCT.Size = new System.Drawing.Size(68, 28);
            this.SCONy_B5_FCT.TabIndex = 6;
            this.SCONy_B5_FCT.Text = "B5\nFCT";
            this.SCONy_B5_FCT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SCONy_B6_OPM1
            // 
            this.SCONy_B6_OPM1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SCONy_B6_OPM1.Location = new System.Drawing.Point(438, 32);
            this.SCONy_B6_OPM1.Name = "SCONy_B6_OPM1";
            this.SCONy_B6_OPM1.Size = new System.Drawing.Size(68, 28);
            this.SCONy_B6_OPM1.TabIndex = 7;
            this.SCONy_B6_OPM1.Text = "B6\nOPM1";
            this.SCONy_B6_OPM1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SCONy_B7_OPM2
            // 
            this.SCONy_B7_OPM2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SCONy_B7_OPM2.Location = new System.Drawing.Point(510, 32);
            this.SCONy_B7_OPM2.Name = "SCONy_B7_OPM2";
            this.SCONy_B7_OPM2.Size = new System.Drawing.Size(68, 28);
            this.SCONy_B7_OPM2.TabIndex = 8;
            this.SCONy_B7_OPM2.Text = "B7\nOPM2";
            this.SCONy_B7_OPM2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbSPOSy
            // 
            this.lbSPOSy.AutoSize = true;
            this.lbSPOSy.Location = new System.Drawing.Point(6, 62);
            this.lbSPOSy.Name = "lbSPOSy";
            this.lbSPOSy.Size = new System.Drawing.Size(81, 13);
            this.lbSPOSy.TabIndex = 9;
            this.lbSPOSy.Text = "Byte 10: SPOS";
            // 
            // SPOSy_B0_Halt
            // 
            this.SPOSy_B0_Halt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SPOSy_B0_Halt.Location = new System.Drawing.Point(6, 78);
            this.SPOSy_B0_Halt.Name = "SPOSy_B0_Halt";
            this.SPOSy_B0_Halt.Size = new System.Drawing.Size(68, 28);
            this.SPOSy_B0_Halt.TabIndex = 10;
            this.SPOSy_B0_Halt.Text = "B0\nHalt";
            this.SPOSy_B0_Halt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SPOSy_B1_ACK
            // 
            this.SPOSy_B1_ACK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SPOSy_B1_ACK.Location = new System.Drawing.Point(78, 78);
            this.SPOSy_B1_ACK.Name = "SPOSy_B1_ACK";
            this.SPOSy_B1_ACK.Size = new System.Drawing.Size(68, 28);
            this.SPOSy_B1_ACK.TabIndex = 11;
            this.SPOSy_B1_ACK.Text = "B1\nAck";
            this.SPOSy_B1_ACK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SPOSy_B2_MC
            // 
            this.SPOSy_B2_MC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SPOSy_B2_MC.Location = new System.Drawing.Point(150, 78);
            this.SPOSy_B2_MC.Name = "SPOSy_B2_MC";
            this.SPOSy_B2_MC.Size = new System.Drawing.Size(68, 28);
            this.SPOSy_B2_MC.TabIndex = 12;
            this.SPOSy_B2_MC.Text = "B2\nMC";
            this.SPOSy_B2_MC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SPOSy_B3_Teach
            // 
            this.SPOSy_B3_Teach.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SPOSy_B3_Teach.Location = new System.Drawing.Point(222, 78);
            this.SPOSy_B3_Teach.Name = "SPOSy_B3_Teach";
            this.SPOSy_B3_Teach.Size = new System.Drawing.Size(68, 28);
            this.SPOSy_B3_Teach.TabIndex = 13;
            this.SPOSy_B3_Teach.Text = "B3\nTeach";
            this.SPOSy_B3_Teach.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SPOSy_B4_Mov
            // 
            this.SPOSy_B4_Mov.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SPOSy_B4_Mov.Location = new System.Drawing.Point(294, 78);
            this.SPOSy_B4_Mov.Name = "SPOSy_B4_Mov";
            this.SPOSy_B4_Mov.Size = new System.Drawing.Size(68, 28);
            this.SPOSy_B4_Mov.TabIndex = 14;
            this.SPOSy_B4_Mov.Text = "B4\nMov";
            this.SPOSy_B4_Mov.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SPOSy_B5_FolErr
            // 
            this.SPOSy_B5_FolErr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SPOSy_B5_FolErr.Location = new System.Drawing.Point(366, 78);
            this.SPOSy_B5_FolErr.Name = "SPOSy_B5_FolErr";
            this.SPOSy_B5_FolErr.Size = new System.Drawing.Size(68, 28);
            this.SPOSy_B5_FolErr.TabIndex = 15;
            this.SPOSy_B5_FolErr.Text = "B5\nFolErr";
            this.SPOSy_B5_FolErr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SPOSy_B6_Still
            // 
            this.SPOSy_B6_Still.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SPOSy_B6_Still.Location = new System.Drawing.Point(438, 78);
            this.SPOSy_B6_Still.Name = "SPOSy_B6_Still";
            this.SPOSy_B6_Still.Size = new System.Drawing.Size(68, 28);
            this.SPOSy_B6_Still.TabIndex = 16;
            this.SPOSy_B6_Still.Text = "B6\nStill";
            this.SPOSy_B6_Still.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SPOSy_B7_Ref
            // 
            this.SPOSy_B7_Ref.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SPOSy_B7_Ref.Location = new System.Drawing.Point(510, 78);
            this.SPOSy_B7_Ref.Name = "SPOSy_B7_Ref";
            this.SPOSy_B7_Ref.Size = new System.Drawing.Size(68, 28);
            this.SPOSy_B7_Ref.TabIndex = 17;
            this.SPOSy_B7_Ref.Text = "B7\nRef";
            this.SPOSy_B7_Ref.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbFHPPInByte11
            // 
            this.lbFHPPInByte11.AutoSize = true;
            this.lbFHPPInByte11.Location = new System.Drawing.Point(6, 108);
            this.lbFHPPInByte11.Name = "lbFHPPInByte11";
            this.lbFHPPInByte11.Size = new System.Drawing.Size(81, 13);
            this.lbFHPPInByte11.TabIndex = 18;
            this.lbFHPPInByte11.Text = "Byte 11: SDIR";
            // 
            // SDIRy_B0
            // 
            this.SDIRy_B0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SDIRy_B0.Location = new System.Drawing.Point(6, 124);
            this.SDIRy_B0.Name = "SDIRy_B0";
            this.SDIRy_B0.Size = new System.Drawing.Size(68, 28);
            this.SDIRy_B0.TabIndex = 19;
            this.SDIRy_B0.Text = "B0\nAbs";
            this.SDIRy_B0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SDIRy_B0.Visible = false;
            // 
            // SDIRy_B1
            // 
            this.SDIRy_B1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SDIRy_B1.Location = new System.Drawing.Point(78, 124);
            this.SDIRy_B1.Name = "SDIRy_B1";
            this.SDIRy_B1.Size = new System.Drawing.Size(68, 28);
            this.SDIRy_B1.TabIndex = 20;
            this.SDIRy_B1.Text = "B1\nCom1";
            this.SDIRy_B1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SDIRy_B1.Visible = false;
            // 
            // SDIRy_B2
            // 
            this.SDIRy_B2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SDIRy_B2.Location = new System.Drawing.Point(150, 124);
            this.SDIRy_B2.Name = "SDIRy_B2";
            this.SDIRy_B2.Size = new System.Drawing.Size(68, 28);
            this.SDIRy_B2.TabIndex = 21;
            this.SDIRy_B2.Text = "B2\nCom2";
            this.SDIRy_B2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SDIRy_B2.Visible = false;
            // 
            // SDIRy_B3
            // 
            this.SDIRy_B3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SDIRy_B3.Location = new System.Drawing.Point(222, 124);
            this.SDIRy_B3.Name = "SDIRy_B3";
            this.SDIRy_B3.Size = new System.Drawing.Size(68, 28);
            this.SDIRy_B3.TabIndex = 22;
            this.SDIRy_B3.Text = "B3\nCont";
            this.SDIRy_B3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SDIRy_B3.Visible = false;
            // 
            // SDIRy_B4
            // 
            this.SDIRy_B4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SDIRy_B4.Location = new System.Drawing.Point(294, 124);
            this.SDIRy_B4.Name = "SDIRy_B4";
            this.SDIRy_B4.Size = new System.Drawing.Size(68, 28);
            this.SDIRy_B4.TabIndex = 23;
            this.SDIRy_B4.Text = "B4\nVLimRel";
            this.SDIRy_B4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SDIRy_B4.Visible = false;
            // 
            // SDIRy_B5
            // 
            this.SDIRy_B5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SDIRy_B5.Location = new System.Drawing.Point(366, 124);
            this.SDIRy_B5.Name = "SDIRy_B5";
            this.SDIRy_B5.Size = new System.Drawing.Size(68, 28);
            this.SDIRy_B5.TabIndex = 24;
            this.SDIRy_B5.Text = "B5\nXLim";
            this.SDIRy_B5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SDIRy_B5.Visible = false;
            // 
            // SDIRy_B6
            // 
            this.SDIRy_B6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SDIRy_B6.Location = new System.Drawing.Point(438, 124);
            this.SDIRy_B6.Name = "SDIRy_B6";
            this.SDIRy_B6.Size = new System.Drawing.Size(68, 28);
            this.SDIRy_B6.TabIndex = 25;
            this.SDIRy_B6.Text = "B6\nFast";
            this.SDIRy_B6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SDIRy_B6.Visible = false;
            // 
            // SDIRy_B7
            // 
            this.SDIRy_B7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SDIRy_B7.Location = new System.Drawing.Point(510, 124);
            this.SDIRy_B7.Name = "SDIRy_B7";
            this.SDIRy_B7.Size = new System.Drawing.Size(68, 28);
            this.SDIRy_B7.TabIndex = 26;
            this.SDIRy_B7.Text = "B7\nFunc";
            this.SDIRy_B7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SDIRy_B7.Visible = false;
            // 
            // lbFHPPInByte12
            // 
            this.lbFHPPInByte12.AutoSize = true;
            this.lbFHPPInByte12.Location = new System.Drawing.Point(6, 154);
            this.lbFHPPInByte12.Name = "lbFHPPInByte12";
            this.lbFHPPInByte12.Size = new System.Drawing.Size(75, 13);
            this.lbFHPPInByte12.TabIndex = 27;
            this.lbFHPPInByte12.Text = "Byte 12: RSB";
            // 
            // RSBy_B0
            // 
            this.RSBy_B0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RSBy_B0.Location = new System.Drawing.Point(6, 170);
            this.RSBy_B0.Name = "RSBy_B0";
            this.RSBy_B0.Size = new System.Drawing.Size(68, 28);
            this.RSBy_B0.TabIndex = 28;
            this.RSBy_B0.Text = "B0\nRC1";
            this.RSBy_B0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RSBy_B1
            // 
            this.RSBy_B1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RSBy_B1.Location = new System.Drawing.Point(78, 170);
            this.RSBy_B1.Name = "RSBy_B1";
            this.RSBy_B1.Size = new System.Drawing.Size(68, 28);
            this.RSBy_B1.TabIndex = 29;
            this.RSBy_B1.Text = "B1\nRCC";
            this.RSBy_B1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RSBy_B2
            // 
            this.RSBy_B2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RSBy_B2.Location = new System.Drawing.Point(150, 170);
            this.RSBy_B2.Name = "RSBy_B2";
            this.RSBy_B2.Size = new System.Drawing.Size(68, 28);
            this.RSBy_B2.TabIndex = 30;
            this.RSBy_B2.Text = "B2";
            this.RSBy_B2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RSBy_B3
            // 
            this.RSBy_B3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RSBy_B3.Location = new System.Drawing.Point(222, 170);
            this.RSBy_B3.Name = "RSBy_B3";
            this.RSBy_B3.Size = new System.Drawing.Size(68, 28);
            this.RSBy_B3.TabIndex = 31;
            this.RSBy_B3.Text = "B3";
            this.RSBy_B3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RSBy_B4
            // 
            this.RSBy_B4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RSBy_B4.Location = new System.Drawing.Point(294, 170);
            this.RSBy_B4.Name = "RSBy_B4";
            this.RSBy_B4.Size = new System.Drawing.Size(68, 28);
            this.RSBy_B4.TabIndex = 32;
            this.RSBy_B4.Text = "B4\nVLim";
            this.RSBy_B4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RSBy_B5
            // 
            this.RSBy_B5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RSBy_B5.Location = new System.Drawing.Point(366, 170);
            this.RSBy_B5.Name = "RSBy_B5";
            this.RSBy_B5.Size = new System.Drawing.Size(68, 28);
            this.RSBy_B5.TabIndex = 33;
            this.RSBy_B5.Text = "B5\nXLim";
            this.RSBy_B5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RSBy_B6
            // 
            this.RSBy_B6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RSBy_B6.Location = new System.Drawing.Point(438, 170);
            this.RSBy_B6.Name = "RSBy_B6";
            this.RSBy_B6.Size = new System.Drawing.Size(68, 28);
            this.RSBy_B6.TabIndex = 34;
            this.RSBy_B6.Text = "B6";
            this.RSBy_B6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RSBy_B7
            // 
            this.RSBy_B7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RSBy_B7.Location = new System.Drawing.Point(510, 170);
            this.RSBy_B7.Name = "RSBy_B7";
            this.RSBy_B7.Size = new System.Drawing.Size(68, 28);
            this.RSBy_B7.TabIndex = 35;
            this.RSBy_B7.Text = "B7\nFunc";
            this.RSBy_B7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbFHPPInByte13to16
            // 
            this.lbFHPPInByte13to16.AutoSize = true;
            this.lbFHPPInByte13to16.Location = new System.Drawing.Point(6, 202);
            this.lbFHPPInByte13to16.Name = "lbFHPPInByte13to16";
            this.lbFHPPInByte13to16.Size = new System.Drawing.Size(393, 13);
            this.lbFHPPInByte13to16.TabIndex = 36;
            this.lbFHPPInByte13to16.Text = "Byte 13, 14, 15, 16: Position in positioning unit: 0 (0x00000000)";
            // 
            // lbFPCInByte1
            // 
            this.lbFPCInByte1.AutoSize = true;
            this.lbFPCInByte1.Location = new System.Drawing.Point(12, 474);
            this.lbFPCInByte1.Name = "lbFPCInByte1";
            this.lbFPCInByte1.Size = new System.Drawing.Size(81, 13);
            this.lbFPCInByte1.TabIndex = 2;
            this.lbFPCInByte1.Text = "Byte 1: FPCS:";
            this.lbFPCInByte1.Visible = false;
            // 
            // lbFPCInDataByte1
            // 
            this.lbFPCInDataByte1.AutoSize = true;
            this.lbFPCInDataByte1.Location = new System.Drawing.Point(142, 474);
            this.lbFPCInDataByte1.Name = "lbFPCInDataByte1";
            this.lbFPCInDataByte1.Size = new System.Drawing.Size(9, 13);
            this.lbFPCInDataByte1.TabIndex = 3;
            this.lbFPCInDataByte1.Text = "-";
            this.lbFPCInDataByte1.Visible = false;
            // 
            // lbFPCInByte2
            // 
            this.lbFPCInByte2.AutoSize = true;
            this.lbFPCInByte2.Location = new System.Drawing.Point(316, 474);
            this.lbFPCInByte2.Name = "lbFPCInByte2";
            this.lbFPCInByte2.Size = new System.Drawing.Size(105, 13);
            this.lbFPCInByte2.TabIndex = 4;
            this.lbFPCInByte2.Text = "Byte 2: Subindex:";
            this.lbFPCInByte2.Visible = false;
            // 
            // lbFPCInDataByte2
            // 
            this.lbFPCInDataByte2.AutoSize = true;
            this.lbFPCInDataByte2.Location = new System.Drawing.Point(446, 474);
            this.lbFPCInDataByte2.Name = "lbFPCInDataByte2";
            this.lbFPCInDataByte2.Size = new System.Drawing.Size(9, 13);
            this.lbFPCInDataByte2.TabIndex = 5;
            this.lbFPCInDataByte2.Text = "-";
            this.lbFPCInDataByte2.Visible = false;
            // 
            // lbFPCInByte3to4
            // 
            this.lbFPCInByte3to4.AutoSize = true;
            this.lbFPCInByte3to4.Location = new System.Drawing.Point(12, 492);
            this.lbFPCInByte3to4.Name = "lbFPCInByte3to4";
            this.lbFPCInByte3to4.Size = new System.Drawing.Size(93, 13);
            this.lbFPCInByte3to4.TabIndex = 6;
            this.lbFPCInByte3to4.Text = "Byte 3, 4: PNU:";
            this.lbFPCInByte3to4.Visible = false;
            // 
            // lbFPCInDataByte3to4
            // 
            this.lbFPCInDataByte3to4.AutoSize = true;
            this.lbFPCInDataByte3to4.Location = new System.Drawing.Point(142, 492);
            this.lbFPCInDataByte3to4.Name = "lbFPCInDataByte3to4";
            this.lbFPCInDataByte3to4.Size = new System.Drawing.Size(9, 13);
            this.lbFPCInDataByte3to4.TabIndex = 7;
            this.lbFPCInDataByte3to4.Text = "-";
            this.lbFPCInDataByte3to4.Visible = false;
            // 
            // lbFPCInByte5to8
            // 
            this.lbFPCInByte5to8.AutoSize = true;
            this.lbFPCInByte5to8.Location = new System.Drawing.Point(316, 492);
            this.lbFPCInByte5to8.Name = "lbFPCInByte5to8";
            this.lbFPCInByte5to8.Size = new System.Drawing.Size(141, 13);
            this.lbFPCInByte5to8.TabIndex = 8;
            this.lbFPCInByte5to8.Text = "Byte 5, 6, 7, 8: Value:";
            this.lbFPCInByte5to8.Visible = false;
            // 
            // lbFPCInDataByte5to8
            // 
            this.lbFPCInDataByte5to8.AutoSize = true;
            this.lbFPCInDataByte5to8.Location = new System.Drawing.Point(446, 492);
            this.lbFPCInDataByte5to8.Name = "lbFPCInDataByte5to8";
            this.lbFPCInDataByte5to8.Size = new System.Drawing.Size(9, 13);
            this.lbFPCInDataByte5to8.TabIndex = 9;
            this.lbFPCInDataByte5to8.Text = "-";
            this.lbFPCInDataByte5to8.Visible = false;
            // 
            // lbFPCS
            // 
            this.lbFPCS.AutoSize = true;
            this.lbFPCS.Location = new System.Drawing.Point(12, 510);
            this.lbFPCS.Name = "lbFPCS";
            this.lbFPCS.Size = new System.Drawing.Size(45, 13);
            this.lbFPCS.TabIndex = 10;
            this.lbFPCS.Text = "FPCS: -";
            this.lbFPCS.Visible = false;
            // 
            // lbFpcError
            // 
            this.lbFpcError.AutoSize = true;
            this.lbFpcError.Location = new System.Drawing.Point(12, 528);
            this.lbFpcError.Name = "lbFpcError";
            this.lbFpcError.Size = new System.Drawing.Size(9, 13);
            this.lbFpcError.TabIndex = 11;
            this.lbFpcError.Text = "";
            this.lbFpcError.Visible = false;
            // 
            // tmrGetStatus
            // 
            this.tmrGetStatus.Interval = 100;
            // 
            // tmrRead
            // 
            this.tmrRead.Interval = 100;
            this.tmrRead.Tick += new System.EventHandler(this.tmrRead_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1600, 927);
            this.Controls.Add(this.groupBoxFHPPIn);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBoxFHPPOut);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox_FHPP_Plus);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Name = "Form1";
            this.Text = "Modbus TCP Client";
            this.controlToolTip.SetToolTip(this.IPTextBox, "IP address of the drive controller");
            this.controlToolTip.SetToolTip(this.checkBoxIncTransactionIdent, "Increment the transaction identifier after each request");
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBoxFHPPIn.ResumeLayout(false);
            this.groupBoxFHPPIn.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.AxisY.ResumeLayout(false);
            this.AxisY.PerformLayout();
            this.AxisX.ResumeLayout(false);
            this.AxisX.PerformLayout();
            this.groupBoxFHPPOut.ResumeLayout(false);
            this.groupBoxFHPPOut.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox_FHPP_Plus.ResumeLayout(false);
            this.groupBox_FHPP_Plus.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PortNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTransactionIdentifier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericFirstObjectID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPoll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRecordSetNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericFHPPOutByte4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericFHPPOutByte5to8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRecordSetNumberY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericFHPPOutByte12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericFHPPOutByte13to16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFPCByte2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFPCByte3to4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFPCByte5to8)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
