/*
 * A Windows Forms user control that edits a car setup. InitializeComponent builds fixed-position
 * spin boxes and labels in six group boxes: front, rear, chassis, wing, differential and gearing.
 * Bind then connects each control to the matching property of an EditSetupViewModel. The front and
 * rear corners share one helper, as do the front and rear ends, so each group of controls reaches
 * its properties through the same path. Bind relies on the controls already existing, so it must
 * come after the constructor has run InitializeComponent.
 */
#pragma warning disable 1591

namespace ChiefEngineer.WinUI.Views {
    using System.Windows.Forms;

    using ChiefEngineer.WinUI.Utility;
    using ChiefEngineer.WinUI.ViewModels;

    public class EditSetupView : EditSetupViewBase {
        /// <summary>
        /// Container for non-visual components. Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Spin boxes in the front and rear groups come in left and right pairs. Left boxes sit at
        /// x 6 and right boxes at x 188, with a shared label between them at x 72 naming the row.
        /// </summary>
        private NumericUpDown FrontLeftBumpRubber;
        private NumericUpDown FrontLeftCamber;
        private NumericUpDown FrontLeftRebound;
        private NumericUpDown FrontLeftBump;
        private NumericUpDown FrontLeftWheelRate;
        private NumericUpDown FrontLeftTyrePressure;
        private NumericUpDown FrontRightBumpRubber;
        private NumericUpDown FrontRightCamber;
        private NumericUpDown FrontRightRebound;
        private NumericUpDown FrontRightBump;
        private NumericUpDown FrontRightWheelRate;
        private NumericUpDown FrontRightTyrePressure;
        private Label FrontTyrePressureLabel;
        private Label FrontWheelRateLabel;
        private Label FrontBumpLabel;
        private Label FrontReboundLabel;
        private Label FrontCamberLabel;
        private Label FrontBumpRubberLabel;
        private NumericUpDown FrontRideHeight;
        private NumericUpDown FrontRollBar;
        private NumericUpDown FrontToeIn;
        private GroupBox FrontGroupBox;
        private Label FrontToeInLabel;
        private Label FrontRollBarLabel;
        private Label FrontRideHeightLabel;
        private GroupBox RearGroupBox;
        private Label RearRollBarLabel;
        private Label RearRideHeightLabel;
        private Label RearToeInLabel;
        private NumericUpDown RearLeftTyrePressure;
        private NumericUpDown RearRideHeight;
        private NumericUpDown RearLeftWheelRate;
        private NumericUpDown RearRollBar;
        private NumericUpDown RearLeftBump;
        private NumericUpDown RearToeIn;
        private NumericUpDown RearLeftRebound;
        private NumericUpDown RearRightBumpRubber;
        private Label RearBumpRubberLabel;
        private NumericUpDown RearRightCamber;
        private NumericUpDown RearLeftCamber;
        private NumericUpDown RearRightRebound;
        private Label RearCamberLabel;
        private NumericUpDown RearRightBump;
        private NumericUpDown RearRightWheelRate;
        private NumericUpDown RearLeftBumpRubber;
        private NumericUpDown RearRightTyrePressure;
        private Label RearReboundLabel;
        private Label RearWheelRateLabel;
        private Label RearBumpLabel;
        private Label RearTyrePressureLabel;
        private GroupBox GearingGroupBox;
        private Label DifferentialLabel;
        private Label SixthLabel;
        private Label FifthLabel;
        private Label FourthLabel;
        private Label ThirdLabel;
        private Label SecondLabel;
        private Label FirstLabel;
        private Label ReverseLabel;
        /// <summary>
        /// Gear selectors are DomainUpDown rather than NumericUpDown, so each one steps through a
        /// list of ratio items instead of a numeric range.
        /// </summary>
        private DomainUpDown Sixth;
        private DomainUpDown Fifth;
        private DomainUpDown Fourth;
        private DomainUpDown Third;
        private DomainUpDown Second;
        private DomainUpDown First;
        private DomainUpDown Reverse;
        private DomainUpDown Differential;
        private GroupBox ChassisGroupBox;
        private Label FuelLabel;
        private Label SteeringRatioLabel;
        private Label FrontBrakeBiasLabel;
        private NumericUpDown Fuel;
        private NumericUpDown SteeringRatio;
        private NumericUpDown FrontBrakeBias;
        private GroupBox DifferentialGroupBox;
        private NumericUpDown Clutches;
        private NumericUpDown CoastSideRampAngle;
        private NumericUpDown PowerSideRampAngle;
        private Label ClutchesLabel;
        private Label CoastSideRampAngleLabel;
        private Label PowerSideRampAngleLabel;
        private GroupBox WingGroupBox;
        private Label RearWingLabel;
        private Label FrontWingLabel;
        private NumericUpDown RearWing;
        private NumericUpDown FrontWing;
        /// <summary>
        /// Right-aligned labels at x 185 in the gearing group, one per gear row. They have no text
        /// of their own and are filled through BindGearValue.
        /// </summary>
        private Label SixthValue;
        private Label FifthValue;
        private Label FourthValue;
        private Label ThirdValue;
        private Label SecondValue;
        private Label FirstValue;
        private Label ReverseValue;
        private Label DifferentialValue;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Managed resources are released only on an explicit Dispose (disposing true), not
            // from a finalizer. The base call still runs either way and disposes the control and
            // its children.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.FrontLeftBumpRubber = new NumericUpDown();
            this.FrontLeftCamber = new NumericUpDown();
            this.FrontLeftRebound = new NumericUpDown();
            this.FrontLeftBump = new NumericUpDown();
            this.FrontLeftWheelRate = new NumericUpDown();
            this.FrontLeftTyrePressure = new NumericUpDown();
            this.FrontRightBumpRubber = new NumericUpDown();
            this.FrontRightCamber = new NumericUpDown();
            this.FrontRightRebound = new NumericUpDown();
            this.FrontRightBump = new NumericUpDown();
            this.FrontRightWheelRate = new NumericUpDown();
            this.FrontRightTyrePressure = new NumericUpDown();
            this.FrontTyrePressureLabel = new Label();
            this.FrontWheelRateLabel = new Label();
            this.FrontBumpLabel = new Label();
            this.FrontReboundLabel = new Label();
            this.FrontCamberLabel = new Label();
            this.FrontBumpRubberLabel = new Label();
            this.FrontRideHeight = new NumericUpDown();
            this.FrontRollBar = new NumericUpDown();
            this.FrontToeIn = new NumericUpDown();
            this.FrontGroupBox = new GroupBox();
            this.FrontRollBarLabel = new Label();
            this.FrontRideHeightLabel = new Label();
            this.FrontToeInLabel = new Label();
            this.RearGroupBox = new GroupBox();
            this.RearRollBarLabel = new Label();
            this.RearRideHeightLabel = new Label();
            this.RearToeInLabel = new Label();
            this.RearLeftTyrePressure = new NumericUpDown();
            this.RearRideHeight = new NumericUpDown();
            this.RearLeftWheelRate = new NumericUpDown();
            this.RearRollBar = new NumericUpDown();
            this.RearLeftBump = new NumericUpDown();
            this.RearToeIn = new NumericUpDown();
            this.RearLeftRebound = new NumericUpDown();
            this.RearRightBumpRubber = new NumericUpDown();
            this.RearBumpRubberLabel = new Label();
            this.RearRightCamber = new NumericUpDown();
            this.RearLeftCamber = new NumericUpDown();
            this.RearRightRebound = new NumericUpDown();
            this.RearCamberLabel = new Label();
            this.RearRightBump = new NumericUpDown();
            this.RearRightWheelRate = new NumericUpDown();
            this.RearLeftBumpRubber = new NumericUpDown();
            this.RearRightTyrePressure = new NumericUpDown();
            this.RearReboundLabel = new Label();
            this.RearWheelRateLabel = new Label();
            this.RearBumpLabel = new Label();
            this.RearTyrePressureLabel = new Label();
            this.GearingGroupBox = new GroupBox();
            this.SixthValue = new Label();
            this.FifthValue = new Label();
            this.FourthValue = new Label();
            this.ThirdValue = new Label();
            this.SecondValue = new Label();
            this.FirstValue = new Label();
            this.ReverseValue = new Label();
            this.DifferentialValue = new Label();
            this.Sixth = new DomainUpDown();
            this.Fifth = new DomainUpDown();
            this.Fourth = new DomainUpDown();
            this.Third = new DomainUpDown();
            this.Second = new DomainUpDown();
            this.First = new DomainUpDown();
            this.Reverse = new DomainUpDown();
            this.Differential = new DomainUpDown();
            this.SixthLabel = new Label();
            this.FifthLabel = new Label();
            this.FourthLabel = new Label();
            this.ThirdLabel = new Label();
            this.SecondLabel = new Label();
            this.FirstLabel = new Label();
            this.ReverseLabel = new Label();
            this.DifferentialLabel = new Label();
            this.ChassisGroupBox = new GroupBox();
            this.FuelLabel = new Label();
            this.SteeringRatioLabel = new Label();
            this.FrontBrakeBiasLabel = new Label();
            this.Fuel = new NumericUpDown();
            this.SteeringRatio = new NumericUpDown();
            this.FrontBrakeBias = new NumericUpDown();
            this.DifferentialGroupBox = new GroupBox();
            this.ClutchesLabel = new Label();
            this.CoastSideRampAngleLabel = new Label();
            this.PowerSideRampAngleLabel = new Label();
            this.Clutches = new NumericUpDown();
            this.CoastSideRampAngle = new NumericUpDown();
            this.PowerSideRampAngle = new NumericUpDown();
            this.WingGroupBox = new GroupBox();
            this.RearWingLabel = new Label();
            this.FrontWingLabel = new Label();
            this.RearWing = new NumericUpDown();
            this.FrontWing = new NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.FrontLeftBumpRubber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrontLeftCamber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrontLeftRebound)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrontLeftBump)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrontLeftWheelRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrontLeftTyrePressure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrontRightBumpRubber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrontRightCamber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrontRightRebound)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrontRightBump)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrontRightWheelRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrontRightTyrePressure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrontRideHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrontRollBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrontToeIn)).BeginInit();
            this.FrontGroupBox.SuspendLayout();
            this.RearGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RearLeftTyrePressure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RearRideHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RearLeftWheelRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RearRollBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RearLeftBump)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RearToeIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RearLeftRebound)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RearRightBumpRubber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RearRightCamber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RearLeftCamber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RearRightRebound)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RearRightBump)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RearRightWheelRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RearLeftBumpRubber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RearRightTyrePressure)).BeginInit();
            this.GearingGroupBox.SuspendLayout();
            this.ChassisGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Fuel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SteeringRatio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrontBrakeBias)).BeginInit();
            this.DifferentialGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Clutches)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CoastSideRampAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PowerSideRampAngle)).BeginInit();
            this.WingGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RearWing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrontWing)).BeginInit();
            this.SuspendLayout();
            // 
            // FrontLeftBumpRubber
            // 
            this.FrontLeftBumpRubber.Location = new System.Drawing.Point(6, 149);
            this.FrontLeftBumpRubber.Name = "FrontLeftBumpRubber";
            this.FrontLeftBumpRubber.Size = new System.Drawing.Size(60, 20);
            this.FrontLeftBumpRubber.TabIndex = 14;
            this.FrontLeftBumpRubber.TextAlign = HorizontalAlignment.Center;
            // 
            // FrontLeftCamber
            // 
            this.FrontLeftCamber.Location = new System.Drawing.Point(6, 123);
            this.FrontLeftCamber.Name = "FrontLeftCamber";
            this.FrontLeftCamber.Size = new System.Drawing.Size(60, 20);
            this.FrontLeftCamber.TabIndex = 13;
            this.FrontLeftCamber.TextAlign = HorizontalAlignment.Center;
            // 
            // FrontLeftRebound
            // 
            this.FrontLeftRebound.Location = new System.Drawing.Point(6, 97);
            this.FrontLeftRebound.Name = "FrontLeftRebound";
            this.FrontLeftRebound.Size = new System.Drawing.Size(60, 20);
            this.FrontLeftRebound.TabIndex = 12;
            this.FrontLeftRebound.TextAlign = HorizontalAlignment.Center;
            // 
            // FrontLeftBump
            // 
            this.FrontLeftBump.Location = new System.Drawing.Point(6, 71);
            this.FrontLeftBump.Name = "FrontLeftBump";
            this.FrontLeftBump.Size = new System.Drawing.Size(60, 20);
            this.FrontLeftBump.TabIndex = 11;
            this.FrontLeftBump.TextAlign = HorizontalAlignment.Center;
            // 
            // FrontLeftWheelRate
            // 
            this.FrontLeftWheelRate.Location = new System.Drawing.Point(6, 45);
            this.FrontLeftWheelRate.Name = "FrontLeftWheelRate";
            this.FrontLeftWheelRate.Size = new System.Drawing.Size(60, 20);
            this.FrontLeftWheelRate.TabIndex = 10;
            this.FrontLeftWheelRate.TextAlign = HorizontalAlignment.Center;
            // 
            // FrontLeftTyrePressure
            // 
            this.FrontLeftTyrePressure.Location = new System.Drawing.Point(6, 19);
            this.FrontLeftTyrePressure.Name = "FrontLeftTyrePressure";
            this.FrontLeftTyrePressure.Size = new System.Drawing.Size(60, 20);
            this.FrontLeftTyrePressure.TabIndex = 9;
            this.FrontLeftTyrePressure.TextAlign = HorizontalAlignment.Center;
            // 
            // FrontRightBumpRubber
            // 
            this.FrontRightBumpRubber.Location = new System.Drawing.Point(188, 149);
            this.FrontRightBumpRubber.Name = "FrontRightBumpRubber";
            this.FrontRightBumpRubber.Size = new System.Drawing.Size(60, 20);
            this.FrontRightBumpRubber.TabIndex = 20;
            this.FrontRightBumpRubber.TextAlign = HorizontalAlignment.Center;
            // 
            // FrontRightCamber
            // 
            this.FrontRightCamber.Location = new System.Drawing.Point(188, 123);
            this.FrontRightCamber.Name = "FrontRightCamber";
            this.FrontRightCamber.Size = new System.Drawing.Size(60, 20);
            this.FrontRightCamber.TabIndex = 19;
            this.FrontRightCamber.TextAlign = HorizontalAlignment.Center;
            // 
            // FrontRightRebound
            // 
            this.FrontRightRebound.Location = new System.Drawing.Point(188, 97);
            this.FrontRightRebound.Name = "FrontRightRebound";
            this.FrontRightRebound.Size = new System.Drawing.Size(60, 20);
            this.FrontRightRebound.TabIndex = 18;
            this.FrontRightRebound.TextAlign = HorizontalAlignment.Center;
            // 
            // FrontRightBump
            // 
            this.FrontRightBump.Location = new System.Drawing.Point(188, 71);
            this.FrontRightBump.Name = "FrontRightBump";
            this.FrontRightBump.Size = new System.Drawing.Size(60, 20);
            this.FrontRightBump.TabIndex = 17;
            this.FrontRightBump.TextAlign = HorizontalAlignment.Center;
            // 
            // FrontRightWheelRate
            // 
            this.FrontRightWheelRate.Location = new System.Drawing.Point(188, 45);
            this.FrontRightWheelRate.Name = "FrontRightWheelRate";
            this.FrontRightWheelRate.Size = new System.Drawing.Size(60, 20);
            this.FrontRightWheelRate.TabIndex = 16;
            this.FrontRightWheelRate.TextAlign = HorizontalAlignment.Center;
            // 
            // FrontRightTyrePressure
            // 
            this.FrontRightTyrePressure.Location = new System.Drawing.Point(188, 19);
            this.FrontRightTyrePressure.Name = "FrontRightTyrePressure";
            this.FrontRightTyrePressure.Size = new System.Drawing.Size(60, 20);
            this.FrontRightTyrePressure.TabIndex = 15;
            this.FrontRightTyrePressure.TextAlign = HorizontalAlignment.Center;
            // 
            // FrontTyrePressureLabel
            // 
            this.FrontTyrePressureLabel.Location = new System.Drawing.Point(72, 21);
            this.FrontTyrePressureLabel.Name = "FrontTyrePressureLabel";
            this.FrontTyrePressureLabel.Size = new System.Drawing.Size(110, 18);
            this.FrontTyrePressureLabel.TabIndex = 21;
            this.FrontTyrePressureLabel.Text = "Tyre pressure";
            this.FrontTyrePressureLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // FrontWheelRateLabel
            // 
            this.FrontWheelRateLabel.Location = new System.Drawing.Point(72, 47);
            this.FrontWheelRateLabel.Name = "FrontWheelRateLabel";
            this.FrontWheelRateLabel.Size = new System.Drawing.Size(110, 18);
            this.FrontWheelRateLabel.TabIndex = 22;
            this.FrontWheelRateLabel.Text = "Wheel rate";
            this.FrontWheelRateLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // FrontBumpLabel
            // 
            this.FrontBumpLabel.Location = new System.Drawing.Point(72, 73);
            this.FrontBumpLabel.Name = "FrontBumpLabel";
            this.FrontBumpLabel.Size = new System.Drawing.Size(110, 18);
            this.FrontBumpLabel.TabIndex = 23;
            this.FrontBumpLabel.Text = "Bump";
            this.FrontBumpLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // FrontReboundLabel
            // 
            this.FrontReboundLabel.Location = new System.Drawing.Point(72, 99);
            this.FrontReboundLabel.Name = "FrontReboundLabel";
            this.FrontReboundLabel.Size = new System.Drawing.Size(110, 18);
            this.FrontReboundLabel.TabIndex = 24;
            this.FrontReboundLabel.Text = "Rebound";
            this.FrontReboundLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // FrontCamberLabel
            // 
            this.FrontCamberLabel.Location = new System.Drawing.Point(72, 125);
            this.FrontCamberLabel.Name = "FrontCamberLabel";
            this.FrontCamberLabel.Size = new System.Drawing.Size(110, 18);
            this.FrontCamberLabel.TabIndex = 25;
            this.FrontCamberLabel.Text = "Camber";
            this.FrontCamberLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // FrontBumpRubberLabel
            // 
            this.FrontBumpRubberLabel.Location = new System.Drawing.Point(72, 151);
            this.FrontBumpRubberLabel.Name = "FrontBumpRubberLabel";
            this.FrontBumpRubberLabel.Size = new System.Drawing.Size(110, 18);
            this.FrontBumpRubberLabel.TabIndex = 26;
            this.FrontBumpRubberLabel.Text = "Bump rubber";
            this.FrontBumpRubberLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // FrontRideHeight
            // 
            this.FrontRideHeight.Location = new System.Drawing.Point(188, 227);
            this.FrontRideHeight.Name = "FrontRideHeight";
            this.FrontRideHeight.Size = new System.Drawing.Size(60, 20);
            this.FrontRideHeight.TabIndex = 29;
            this.FrontRideHeight.TextAlign = HorizontalAlignment.Center;
            // 
            // FrontRollBar
            // 
            this.FrontRollBar.Location = new System.Drawing.Point(188, 201);
            this.FrontRollBar.Name = "FrontRollBar";
            this.FrontRollBar.Size = new System.Drawing.Size(60, 20);
            this.FrontRollBar.TabIndex = 28;
            this.FrontRollBar.TextAlign = HorizontalAlignment.Center;
            // 
            // FrontToeIn
            // 
            this.FrontToeIn.Location = new System.Drawing.Point(188, 175);
            this.FrontToeIn.Name = "FrontToeIn";
            this.FrontToeIn.Size = new System.Drawing.Size(60, 20);
            this.FrontToeIn.TabIndex = 27;
            this.FrontToeIn.TextAlign = HorizontalAlignment.Center;
            // 
            // FrontGroupBox
            // 
            this.FrontGroupBox.Controls.Add(this.FrontRollBarLabel);
            this.FrontGroupBox.Controls.Add(this.FrontRideHeightLabel);
            this.FrontGroupBox.Controls.Add(this.FrontToeInLabel);
            this.FrontGroupBox.Controls.Add(this.FrontLeftTyrePressure);
            this.FrontGroupBox.Controls.Add(this.FrontRideHeight);
            this.FrontGroupBox.Controls.Add(this.FrontLeftWheelRate);
            this.FrontGroupBox.Controls.Add(this.FrontRollBar);
            this.FrontGroupBox.Controls.Add(this.FrontLeftBump);
            this.FrontGroupBox.Controls.Add(this.FrontToeIn);
            this.FrontGroupBox.Controls.Add(this.FrontLeftRebound);
            this.FrontGroupBox.Controls.Add(this.FrontRightBumpRubber);
            this.FrontGroupBox.Controls.Add(this.FrontBumpRubberLabel);
            this.FrontGroupBox.Controls.Add(this.FrontRightCamber);
            this.FrontGroupBox.Controls.Add(this.FrontLeftCamber);
            this.FrontGroupBox.Controls.Add(this.FrontRightRebound);
            this.FrontGroupBox.Controls.Add(this.FrontCamberLabel);
            this.FrontGroupBox.Controls.Add(this.FrontRightBump);
            this.FrontGroupBox.Controls.Add(this.FrontRightWheelRate);
            this.FrontGroupBox.Controls.Add(this.FrontLeftBumpRubber);
            this.FrontGroupBox.Controls.Add(this.FrontRightTyrePressure);
            this.FrontGroupBox.Controls.Add(this.FrontReboundLabel);
            this.FrontGroupBox.Controls.Add(this.FrontWheelRateLabel);
            this.FrontGroupBox.Controls.Add(this.FrontBumpLabel);
            this.FrontGroupBox.Controls.Add(this.FrontTyrePressureLabel);
            this.FrontGroupBox.Location = new System.Drawing.Point(3, 3);
            this.FrontGroupBox.Name = "FrontGroupBox";
            this.FrontGroupBox.Size = new System.Drawing.Size(255, 256);
            this.FrontGroupBox.TabIndex = 30;
            this.FrontGroupBox.TabStop = false;
            this.FrontGroupBox.Text = "Front";
            // 
            // FrontRollBarLabel
            // 
            this.FrontRollBarLabel.Location = new System.Drawing.Point(72, 203);
            this.FrontRollBarLabel.Name = "FrontRollBarLabel";
            this.FrontRollBarLabel.Size = new System.Drawing.Size(110, 18);
            this.FrontRollBarLabel.TabIndex = 32;
            this.FrontRollBarLabel.Text = "Roll bar";
            this.FrontRollBarLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // FrontRideHeightLabel
            // 
            this.FrontRideHeightLabel.Location = new System.Drawing.Point(72, 229);
            this.FrontRideHeightLabel.Name = "FrontRideHeightLabel";
            this.FrontRideHeightLabel.Size = new System.Drawing.Size(110, 18);
            this.FrontRideHeightLabel.TabIndex = 31;
            this.FrontRideHeightLabel.Text = "Static ride height";
            this.FrontRideHeightLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // FrontToeInLabel
            // 
            this.FrontToeInLabel.Location = new System.Drawing.Point(72, 177);
            this.FrontToeInLabel.Name = "FrontToeInLabel";
            this.FrontToeInLabel.Size = new System.Drawing.Size(110, 18);
            this.FrontToeInLabel.TabIndex = 30;
            this.FrontToeInLabel.Text = "Toe in";
            this.FrontToeInLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // RearGroupBox
            // 
            this.RearGroupBox.Controls.Add(this.RearRollBarLabel);
            this.RearGroupBox.Controls.Add(this.RearRideHeightLabel);
            this.RearGroupBox.Controls.Add(this.RearToeInLabel);
            this.RearGroupBox.Controls.Add(this.RearLeftTyrePressure);
            this.RearGroupBox.Controls.Add(this.RearRideHeight);
            this.RearGroupBox.Controls.Add(this.RearLeftWheelRate);
            this.RearGroupBox.Controls.Add(this.RearRollBar);
            this.RearGroupBox.Controls.Add(this.RearLeftBump);
            this.RearGroupBox.Controls.Add(this.RearToeIn);
            this.RearGroupBox.Controls.Add(this.RearLeftRebound);
            this.RearGroupBox.Controls.Add(this.RearRightBumpRubber);
            this.RearGroupBox.Controls.Add(this.RearBumpRubberLabel);
            this.RearGroupBox.Controls.Add(this.RearRightCamber);
            this.RearGroupBox.Controls.Add(this.RearLeftCamber);
            this.RearGroupBox.Controls.Add(this.RearRightRebound);
            this.RearGroupBox.Controls.Add(this.RearCamberLabel);
            this.RearGroupBox.Controls.Add(this.RearRightBump);
            this.RearGroupBox.Controls.Add(this.RearRightWheelRate);
            this.RearGroupBox.Controls.Add(this.RearLeftBumpRubber);
            this.RearGroupBox.Controls.Add(this.RearRightTyrePressure);
            this.RearGroupBox.Controls.Add(this.RearReboundLabel);
            this.RearGroupBox.Controls.Add(this.RearWheelRateLabel);
            this.RearGroupBox.Controls.Add(this.RearBumpLabel);
            this.RearGroupBox.Controls.Add(this.RearTyrePressureLabel);
            this.RearGroupBox.Location = new System.Drawing.Point(3, 265);
            this.RearGroupBox.Name = "RearGroupBox";
            this.RearGroupBox.Size = new System.Drawing.Size(255, 260);
            this.RearGroupBox.TabIndex = 31;
            this.RearGroupBox.TabStop = false;
            this.RearGroupBox.Text = "Rear";
            // 
            // RearRollBarLabel
            // 
            this.RearRollBarLabel.Location = new System.Drawing.Point(72, 203);
            this.RearRollBarLabel.Name = "RearRollBarLabel";
            this.RearRollBarLabel.Size = new System.Drawing.Size(110, 18);
            this.RearRollBarLabel.TabIndex = 32;
            this.RearRollBarLabel.Text = "Roll bar";
            this.RearRollBarLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // RearRideHeightLabel
            // 
            this.RearRideHeightLabel.Location = new System.Drawing.Point(72, 229);
            this.RearRideHeightLabel.Name = "RearRideHeightLabel";
            this.RearRideHeightLabel.Size = new System.Drawing.Size(110, 18);
            this.RearRideHeightLabel.TabIndex = 31;
            this.RearRideHeightLabel.Text = "Static ride height";
            this.RearRideHeightLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // RearToeInLabel
            // 
            this.RearToeInLabel.Location = new System.Drawing.Point(72, 177);
            this.RearToeInLabel.Name = "RearToeInLabel";
            this.RearToeInLabel.Size = new System.Drawing.Size(110, 18);
            this.RearToeInLabel.TabIndex = 30;
            this.RearToeInLabel.Text = "Toe in";
            this.RearToeInLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // RearLeftTyrePressure
            // 
            this.RearLeftTyrePressure.Location = new System.Drawing.Point(6, 19);
            this.RearLeftTyrePressure.Name = "RearLeftTyrePressure";
            this.RearLeftTyrePressure.Size = new System.Drawing.Size(60, 20);
            this.RearLeftTyrePressure.TabIndex = 9;
            this.RearLeftTyrePressure.TextAlign = HorizontalAlignment.Center;
            // 
            // RearRideHeight
            // 
            this.RearRideHeight.Location = new System.Drawing.Point(188, 227);
            this.RearRideHeight.Name = "RearRideHeight";
            this.RearRideHeight.Size = new System.Drawing.Size(60, 20);
            this.RearRideHeight.TabIndex = 29;
            this.RearRideHeight.TextAlign = HorizontalAlignment.Center;
            // 
            // RearLeftWheelRate
            // 
            this.RearLeftWheelRate.Location = new System.Drawing.Point(6, 45);
            this.RearLeftWheelRate.Name = "RearLeftWheelRate";
            this.RearLeftWheelRate.Size = new System.Drawing.Size(60, 20);
            this.RearLeftWheelRate.TabIndex = 10;
            this.RearLeftWheelRate.TextAlign = HorizontalAlignment.Center;
            // 
            // RearRollBar
            // 
            this.RearRollBar.Location = new System.Drawing.Point(188, 201);
            this.RearRollBar.Name = "RearRollBar";
            this.RearRollBar.Size = new System.Drawing.Size(60, 20);
            this.RearRollBar.TabIndex = 28;
            this.RearRollBar.TextAlign = HorizontalAlignment.Center;
            // 
            // RearLeftBump
            // 
            this.RearLeftBump.Location = new System.Drawing.Point(6, 71);
            this.RearLeftBump.Name = "RearLeftBump";
            this.RearLeftBump.Size = new System.Drawing.Size(60, 20);
            this.RearLeftBump.TabIndex = 11;
            this.RearLeftBump.TextAlign = HorizontalAlignment.Center;
            // 
            // RearToeIn
            // 
            this.RearToeIn.Location = new System.Drawing.Point(188, 175);
            this.RearToeIn.Name = "RearToeIn";
            this.RearToeIn.Size = new System.Drawing.Size(60, 20);
            this.RearToeIn.TabIndex = 27;
            this.RearToeIn.TextAlign = HorizontalAlignment.Center;
            // 
            // RearLeftRebound
            // 
            this.RearLeftRebound.Location = new System.Drawing.Point(6, 97);
            this.RearLeftRebound.Name = "RearLeftRebound";
            this.RearLeftRebound.Size = new System.Drawing.Size(60, 20);
            this.RearLeftRebound.TabIndex = 12;
            this.RearLeftRebound.TextAlign = HorizontalAlignment.Center;
            // 
            // RearRightBumpRubber
            // 
            this.RearRightBumpRubber.Location = new System.Drawing.Point(188, 149);
            this.RearRightBumpRubber.Name = "RearRightBumpRubber";
            this.RearRightBumpRubber.Size = new System.Drawing.Size(60, 20);
            this.RearRightBumpRubber.TabIndex = 20;
            this.RearRightBumpRubber.TextAlign = HorizontalAlignment.Center;
            // 
            // RearBumpRubberLabel
            // 
            this.RearBumpRubberLabel.Location = new System.Drawing.Point(72, 151);
            this.RearBumpRubberLabel.Name = "RearBumpRubberLabel";
            this.RearBumpRubberLabel.Size = new System.Drawing.Size(110, 18);
            this.RearBumpRubberLabel.TabIndex = 26;
            this.RearBumpRubberLabel.Text = "Bump rubber";
            this.RearBumpRubberLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // RearRightCamber
            // 
            this.RearRightCamber.Location = new System.Drawing.Point(188, 123);
            this.RearRightCamber.Name = "RearRightCamber";
            this.RearRightCamber.Size = new System.Drawing.Size(60, 20);
            this.RearRightCamber.TabIndex = 19;
            this.RearRightCamber.TextAlign = HorizontalAlignment.Center;
            // 
            // RearLeftCamber
            // 
            this.RearLeftCamber.Location = new System.Drawing.Point(6, 123);
            this.RearLeftCamber.Name = "RearLeftCamber";
            this.RearLeftCamber.Size = new System.Drawing.Size(60, 20);
            this.RearLeftCamber.TabIndex = 13;
            this.RearLeftCamber.TextAlign = HorizontalAlignment.Center;
            // 
            // RearRightRebound
            // 
            this.RearRightRebound.Location = new System.Drawing.Point(188, 97);
            this.RearRightRebound.Name = "RearRightRebound";
            this.RearRightRebound.Size = new System.Drawing.Size(60, 20);
            this.RearRightRebound.TabIndex = 18;
            this.RearRightRebound.TextAlign = HorizontalAlignment.Center;
            // 
            // RearCamberLabel
            // 
            this.RearCamberLabel.Location = new System.Drawing.Point(72, 125);
            this.RearCamberLabel.Name = "RearCamberLabel";
            this.RearCamberLabel.Size = new System.Drawing.Size(110, 18);
            this.RearCamberLabel.TabIndex = 25;
            this.RearCamberLabel.Text = "Camber";
            this.RearCamberLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // RearRightBump
            // 
            this.RearRightBump.Location = new System.Drawing.Point(188, 71);
            this.RearRightBump.Name = "RearRightBump";
            this.RearRightBump.Size = new System.Drawing.Size(60, 20);
            this.RearRightBump.TabIndex = 17;
            this.RearRightBump.TextAlign = HorizontalAlignment.Center;
            // 
            // RearRightWheelRate
            // 
            this.RearRightWheelRate.Location = new System.Drawing.Point(188, 45);
            this.RearRightWheelRate.Name = "RearRightWheelRate";
            this.RearRightWheelRate.Size = new System.Drawing.Size(60, 20);
            this.RearRightWheelRate.TabIndex = 16;
            this.RearRightWheelRate.TextAlign = HorizontalAlignment.Center;
            // 
            // RearLeftBumpRubber
            // 
            this.RearLeftBumpRubber.Location = new System.Drawing.Point(6, 149);
            this.RearLeftBumpRubber.Name = "RearLeftBumpRubber";
            this.RearLeftBumpRubber.Size = new System.Drawing.Size(60, 20);
            this.RearLeftBumpRubber.TabIndex = 14;
            this.RearLeftBumpRubber.TextAlign = HorizontalAlignment.Center;
            // 
            // RearRightTyrePressure
            // 
            this.RearRightTyrePressure.Location = new System.Drawing.Point(188, 19);
            this.RearRightTyrePressure.Name = "RearRightTyrePressure";
            this.RearRightTyrePressure.Size = new System.Drawing.Size(60, 20);
            this.RearRightTyrePressure.TabIndex = 15;
            this.RearRightTyrePressure.TextAlign = HorizontalAlignment.Center;
            // 
            // RearReboundLabel
            // 
            this.RearReboundLabel.Location = new System.Drawing.Point(72, 99);
            this.RearReboundLabel.Name = "RearReboundLabel";
            this.RearReboundLabel.Size = new System.Drawing.Size(110, 18);
            this.RearReboundLabel.TabIndex = 24;
            this.RearReboundLabel.Text = "Rebound";
            this.RearReboundLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // RearWheelRateLabel
            // 
            this.RearWheelRateLabel.Location = new System.Drawing.Point(72, 47);
            this.RearWheelRateLabel.Name = "RearWheelRateLabel";
            this.RearWheelRateLabel.Size = new System.Drawing.Size(110, 18);
            this.RearWheelRateLabel.TabIndex = 22;
            this.RearWheelRateLabel.Text = "Wheel rate";
            this.RearWheelRateLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // RearBumpLabel
            // 
            this.RearBumpLabel.Location = new System.Drawing.Point(72, 73);
            this.RearBumpLabel.Name = "RearBumpLabel";
            this.RearBumpLabel.Size = new System.Drawing.Size(110, 18);
            this.RearBumpLabel.TabIndex = 23;
            this.RearBumpLabel.Text = "Bump";
            this.RearBumpLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // RearTyrePressureLabel
            // 
            this.RearTyrePressureLabel.Location = new System.Drawing.Point(72, 21);
            this.RearTyrePressureLabel.Name = "RearTyrePressureLabel";
            this.RearTyrePressureLabel.Size = new System.Drawing.Size(110, 18);
            this.RearTyrePressureLabel.TabIndex = 21;
            this.RearTyrePressureLabel.Text = "Tyre pressure";
            this.RearTyrePressureLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // GearingGroupBox
            // 
            this.GearingGroupBox.Controls.Add(this.SixthValue);
            this.GearingGroupBox.Controls.Add(this.FifthValue);
            this.GearingGroupBox.Controls.Add(this.FourthValue);
            this.GearingGroupBox.Controls.Add(this.ThirdValue);
            this.GearingGroupBox.Controls.Add(this.SecondValue);
            this.GearingGroupBox.Controls.Add(this.FirstValue);
            this.GearingGroupBox.Controls.Add(this.ReverseValue);
            this.GearingGroupBox.Controls.Add(this.DifferentialValue);
            this.GearingGroupBox.Controls.Add(this.Sixth);
            this.GearingGroupBox.Controls.Add(this.Fifth);
            this.GearingGroupBox.Controls.Add(this.Fourth);
            this.GearingGroupBox.Controls.Add(this.Third);
            this.GearingGroupBox.Controls.Add(this.Second);
            this.GearingGroupBox.Controls.Add(this.First);
            this.GearingGroupBox.Controls.Add(this.Reverse);
            this.GearingGroupBox.Controls.Add(this.Differential);
            this.GearingGroupBox.Controls.Add(this.SixthLabel);
            this.GearingGroupBox.Controls.Add(this.FifthLabel);
            this.GearingGroupBox.Controls.Add(this.FourthLabel);
            this.GearingGroupBox.Controls.Add(this.ThirdLabel);
            this.GearingGroupBox.Controls.Add(this.SecondLabel);
            this.GearingGroupBox.Controls.Add(this.FirstLabel);
            this.GearingGroupBox.Controls.Add(this.ReverseLabel);
            this.GearingGroupBox.Controls.Add(this.DifferentialLabel);
            this.GearingGroupBox.Location = new System.Drawing.Point(264, 295);
            this.GearingGroupBox.Name = "GearingGroupBox";
            this.GearingGroupBox.Size = new System.Drawing.Size(232, 230);
            this.GearingGroupBox.TabIndex = 32;
            this.GearingGroupBox.TabStop = false;
            this.GearingGroupBox.Text = "Gearing";
            // 
            // SixthValue
            // 
            this.SixthValue.Location = new System.Drawing.Point(185, 203);
            this.SixthValue.Name = "SixthValue";
            this.SixthValue.Size = new System.Drawing.Size(40, 13);
            this.SixthValue.TabIndex = 45;
            this.SixthValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FifthValue
            // 
            this.FifthValue.Location = new System.Drawing.Point(185, 177);
            this.FifthValue.Name = "FifthValue";
            this.FifthValue.Size = new System.Drawing.Size(40, 13);
            this.FifthValue.TabIndex = 44;
            this.FifthValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FourthValue
            // 
            this.FourthValue.Location = new System.Drawing.Point(185, 151);
            this.FourthValue.Name = "FourthValue";
            this.FourthValue.Size = new System.Drawing.Size(40, 13);
            this.FourthValue.TabIndex = 43;
            this.FourthValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ThirdValue
            // 
            this.ThirdValue.Location = new System.Drawing.Point(185, 125);
            this.ThirdValue.Name = "ThirdValue";
            this.ThirdValue.Size = new System.Drawing.Size(40, 13);
            this.ThirdValue.TabIndex = 42;
            this.ThirdValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SecondValue
            // 
            this.SecondValue.Location = new System.Drawing.Point(185, 99);
            this.SecondValue.Name = "SecondValue";
            this.SecondValue.Size = new System.Drawing.Size(40, 13);
            this.SecondValue.TabIndex = 41;
            this.SecondValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FirstValue
            // 
            this.FirstValue.Location = new System.Drawing.Point(185, 73);
            this.FirstValue.Name = "FirstValue";
            this.FirstValue.Size = new System.Drawing.Size(40, 13);
            this.FirstValue.TabIndex = 40;
            this.FirstValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ReverseValue
            // 
            this.ReverseValue.Location = new System.Drawing.Point(185, 47);
            this.ReverseValue.Name = "ReverseValue";
            this.ReverseValue.Size = new System.Drawing.Size(40, 13);
            this.ReverseValue.TabIndex = 39;
            this.ReverseValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DifferentialValue
            // 
            this.DifferentialValue.Location = new System.Drawing.Point(185, 21);
            this.DifferentialValue.Name = "DifferentialValue";
            this.DifferentialValue.Size = new System.Drawing.Size(40, 13);
            this.DifferentialValue.TabIndex = 38;
            this.DifferentialValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Sixth
            // 
            this.Sixth.Location = new System.Drawing.Point(95, 201);
            this.Sixth.Name = "Sixth";
            this.Sixth.Size = new System.Drawing.Size(60, 20);
            this.Sixth.TabIndex = 37;
            this.Sixth.TextAlign = HorizontalAlignment.Center;
            // 
            // Fifth
            // 
            this.Fifth.Location = new System.Drawing.Point(95, 175);
            this.Fifth.Name = "Fifth";
            this.Fifth.Size = new System.Drawing.Size(60, 20);
            this.Fifth.TabIndex = 36;
            this.Fifth.TextAlign = HorizontalAlignment.Center;
            // 
            // Fourth
            // 
            this.Fourth.Location = new System.Drawing.Point(95, 149);
            this.Fourth.Name = "Fourth";
            this.Fourth.Size = new System.Drawing.Size(60, 20);
            this.Fourth.TabIndex = 35;
            this.Fourth.TextAlign = HorizontalAlignment.Center;
            // 
            // Third
            // 
            this.Third.Location = new System.Drawing.Point(95, 123);
            this.Third.Name = "Third";
            this.Third.Size = new System.Drawing.Size(60, 20);
            this.Third.TabIndex = 34;
            this.Third.TextAlign = HorizontalAlignment.Center;
            // 
            // Second
            // 
            this.Second.Location = new System.Drawing.Point(95, 97);
            this.Second.Name = "Second";
            this.Second.Size = new System.Drawing.Size(60, 20);
            this.Second.TabIndex = 33;
            this.Second.TextAlign = HorizontalAlignment.Center;
            // 
            // First
            // 
            this.First.Location = new System.Drawing.Point(95, 71);
            this.First.Name = "First";
            this.First.Size = new System.Drawing.Size(60, 20);
            this.First.TabIndex = 32;
            this.First.TextAlign = HorizontalAlignment.Center;
            // 
            // Reverse
            // 
            this.Reverse.Location = new System.Drawing.Point(95, 45);
            this.Reverse.Name = "Reverse";
            this.Reverse.Size = new System.Drawing.Size(60, 20);
            this.Reverse.TabIndex = 31;
            this.Reverse.TextAlign = HorizontalAlignment.Center;
            // 
            // Differential
            // 
            this.Differential.Location = new System.Drawing.Point(95, 19);
            this.Differential.Name = "Differential";
            this.Differential.Size = new System.Drawing.Size(60, 20);
            this.Differential.TabIndex = 30;
            this.Differential.TextAlign = HorizontalAlignment.Center;
            // 
            // SixthLabel
            // 
            this.SixthLabel.AutoSize = true;
            this.SixthLabel.Location = new System.Drawing.Point(6, 203);
            this.SixthLabel.Name = "SixthLabel";
            this.SixthLabel.Size = new System.Drawing.Size(30, 13);
            this.SixthLabel.TabIndex = 29;
            this.SixthLabel.Text = "Sixth";
            // 
            // FifthLabel
            // 
            this.FifthLabel.AutoSize = true;
            this.FifthLabel.Location = new System.Drawing.Point(6, 177);
            this.FifthLabel.Name = "FifthLabel";
            this.FifthLabel.Size = new System.Drawing.Size(27, 13);
            this.FifthLabel.TabIndex = 28;
            this.FifthLabel.Text = "Fifth";
            // 
            // FourthLabel
            // 
            this.FourthLabel.AutoSize = true;
            this.FourthLabel.Location = new System.Drawing.Point(6, 151);
            this.FourthLabel.Name = "FourthLabel";
            this.FourthLabel.Size = new System.Drawing.Size(37, 13);
            this.FourthLabel.TabIndex = 27;
            this.FourthLabel.Text = "Fourth";
            // 
            // ThirdLabel
            // 
            this.ThirdLabel.AutoSize = true;
            this.ThirdLabel.Location = new System.Drawing.Point(6, 125);
            this.ThirdLabel.Name = "ThirdLabel";
            this.ThirdLabel.Size = new System.Drawing.Size(31, 13);
            this.ThirdLabel.TabIndex = 26;
            this.ThirdLabel.Text = "Third";
            // 
            // SecondLabel
            // 
            this.SecondLabel.AutoSize = true;
            this.SecondLabel.Location = new System.Drawing.Point(6, 99);
            this.SecondLabel.Name = "SecondLabel";
            this.SecondLabel.Size = new System.Drawing.Size(44, 13);
            this.SecondLabel.TabIndex = 25;
            this.SecondLabel.Text = "Second";
            // 
            // FirstLabel
            // 
            this.FirstLabel.AutoSize = true;
            this.FirstLabel.Location = new System.Drawing.Point(6, 73);
            this.FirstLabel.Name = "FirstLabel";
            this.FirstLabel.Size = new System.Drawing.Size(26, 13);
            this.FirstLabel.TabIndex = 24;
            this.FirstLabel.Text = "First";
            // 
            // ReverseLabel
            // 
            this.ReverseLabel.AutoSize = true;
            this.ReverseLabel.Location = new System.Drawing.Point(6, 47);
            this.ReverseLabel.Name = "ReverseLabel";
            this.ReverseLabel.Size = new System.Drawing.Size(47, 13);
            this.ReverseLabel.TabIndex = 23;
            this.ReverseLabel.Text = "Reverse";
            // 
            // DifferentialLabel
            // 
            this.DifferentialLabel.AutoSize = true;
            this.DifferentialLabel.Location = new System.Drawing.Point(6, 21);
            this.DifferentialLabel.Name = "DifferentialLabel";
            this.DifferentialLabel.Size = new System.Drawing.Size(57, 13);
            this.DifferentialLabel.TabIndex = 22;
            this.DifferentialLabel.Text = "Differential";
            // 
            // ChassisGroupBox
            // 
            this.ChassisGroupBox.Controls.Add(this.FuelLabel);
            this.ChassisGroupBox.Controls.Add(this.SteeringRatioLabel);
            this.ChassisGroupBox.Controls.Add(this.FrontBrakeBiasLabel);
            this.ChassisGroupBox.Controls.Add(this.Fuel);
            this.ChassisGroupBox.Controls.Add(this.SteeringRatio);
            this.ChassisGroupBox.Controls.Add(this.FrontBrakeBias);
            this.ChassisGroupBox.Location = new System.Drawing.Point(264, 3);
            this.ChassisGroupBox.Name = "ChassisGroupBox";
            this.ChassisGroupBox.Size = new System.Drawing.Size(162, 100);
            this.ChassisGroupBox.TabIndex = 33;
            this.ChassisGroupBox.TabStop = false;
            this.ChassisGroupBox.Text = "Chassis";
            // 
            // FuelLabel
            // 
            this.FuelLabel.AutoSize = true;
            this.FuelLabel.Location = new System.Drawing.Point(6, 73);
            this.FuelLabel.Name = "FuelLabel";
            this.FuelLabel.Size = new System.Drawing.Size(52, 13);
            this.FuelLabel.TabIndex = 27;
            this.FuelLabel.Text = "Fuel level";
            // 
            // SteeringRatioLabel
            // 
            this.SteeringRatioLabel.AutoSize = true;
            this.SteeringRatioLabel.Location = new System.Drawing.Point(6, 47);
            this.SteeringRatioLabel.Name = "SteeringRatioLabel";
            this.SteeringRatioLabel.Size = new System.Drawing.Size(69, 13);
            this.SteeringRatioLabel.TabIndex = 26;
            this.SteeringRatioLabel.Text = "Steering ratio";
            // 
            // FrontBrakeBiasLabel
            // 
            this.FrontBrakeBiasLabel.AutoSize = true;
            this.FrontBrakeBiasLabel.Location = new System.Drawing.Point(6, 21);
            this.FrontBrakeBiasLabel.Name = "FrontBrakeBiasLabel";
            this.FrontBrakeBiasLabel.Size = new System.Drawing.Size(83, 13);
            this.FrontBrakeBiasLabel.TabIndex = 25;
            this.FrontBrakeBiasLabel.Text = "Front brake bias";
            // 
            // Fuel
            // 
            this.Fuel.Location = new System.Drawing.Point(95, 71);
            this.Fuel.Name = "Fuel";
            this.Fuel.Size = new System.Drawing.Size(60, 20);
            this.Fuel.TabIndex = 11;
            this.Fuel.TextAlign = HorizontalAlignment.Center;
            // 
            // SteeringRatio
            // 
            this.SteeringRatio.Location = new System.Drawing.Point(95, 45);
            this.SteeringRatio.Name = "SteeringRatio";
            this.SteeringRatio.Size = new System.Drawing.Size(60, 20);
            this.SteeringRatio.TabIndex = 10;
            this.SteeringRatio.TextAlign = HorizontalAlignment.Center;
            // 
            // FrontBrakeBias
            // 
            this.FrontBrakeBias.Location = new System.Drawing.Point(95, 19);
            this.FrontBrakeBias.Name = "FrontBrakeBias";
            this.FrontBrakeBias.Size = new System.Drawing.Size(60, 20);
            this.FrontBrakeBias.TabIndex = 9;
            this.FrontBrakeBias.TextAlign = HorizontalAlignment.Center;
            // 
            // DifferentialGroupBox
            // 
            this.DifferentialGroupBox.Controls.Add(this.ClutchesLabel);
            this.DifferentialGroupBox.Controls.Add(this.CoastSideRampAngleLabel);
            this.DifferentialGroupBox.Controls.Add(this.PowerSideRampAngleLabel);
            this.DifferentialGroupBox.Controls.Add(this.Clutches);
            this.DifferentialGroupBox.Controls.Add(this.CoastSideRampAngle);
            this.DifferentialGroupBox.Controls.Add(this.PowerSideRampAngle);
            this.DifferentialGroupBox.Location = new System.Drawing.Point(264, 189);
            this.DifferentialGroupBox.Name = "DifferentialGroupBox";
            this.DifferentialGroupBox.Size = new System.Drawing.Size(162, 100);
            this.DifferentialGroupBox.TabIndex = 34;
            this.DifferentialGroupBox.TabStop = false;
            this.DifferentialGroupBox.Text = "Differential";
            // 
            // ClutchesLabel
            // 
            this.ClutchesLabel.AutoSize = true;
            this.ClutchesLabel.Location = new System.Drawing.Point(6, 74);
            this.ClutchesLabel.Name = "ClutchesLabel";
            this.ClutchesLabel.Size = new System.Drawing.Size(48, 13);
            this.ClutchesLabel.TabIndex = 27;
            this.ClutchesLabel.Text = "Clutches";
            // 
            // CoastSideRampAngleLabel
            // 
            this.CoastSideRampAngleLabel.AutoSize = true;
            this.CoastSideRampAngleLabel.Location = new System.Drawing.Point(6, 48);
            this.CoastSideRampAngleLabel.Name = "CoastSideRampAngleLabel";
            this.CoastSideRampAngleLabel.Size = new System.Drawing.Size(63, 13);
            this.CoastSideRampAngleLabel.TabIndex = 26;
            this.CoastSideRampAngleLabel.Text = "Coast angle";
            // 
            // PowerSideRampAngleLabel
            // 
            this.PowerSideRampAngleLabel.AutoSize = true;
            this.PowerSideRampAngleLabel.Location = new System.Drawing.Point(6, 22);
            this.PowerSideRampAngleLabel.Name = "PowerSideRampAngleLabel";
            this.PowerSideRampAngleLabel.Size = new System.Drawing.Size(66, 13);
            this.PowerSideRampAngleLabel.TabIndex = 25;
            this.PowerSideRampAngleLabel.Text = "Power angle";
            // 
            // Clutches
            // 
            this.Clutches.Location = new System.Drawing.Point(95, 72);
            this.Clutches.Name = "Clutches";
            this.Clutches.Size = new System.Drawing.Size(60, 20);
            this.Clutches.TabIndex = 11;
            this.Clutches.TextAlign = HorizontalAlignment.Center;
            // 
            // CoastSideRampAngle
            // 
            this.CoastSideRampAngle.Location = new System.Drawing.Point(95, 46);
            this.CoastSideRampAngle.Name = "CoastSideRampAngle";
            this.CoastSideRampAngle.Size = new System.Drawing.Size(60, 20);
            this.CoastSideRampAngle.TabIndex = 10;
            this.CoastSideRampAngle.TextAlign = HorizontalAlignment.Center;
            // 
            // PowerSideRampAngle
            // 
            this.PowerSideRampAngle.Location = new System.Drawing.Point(95, 20);
            this.PowerSideRampAngle.Name = "PowerSideRampAngle";
            this.PowerSideRampAngle.Size = new System.Drawing.Size(60, 20);
            this.PowerSideRampAngle.TabIndex = 9;
            this.PowerSideRampAngle.TextAlign = HorizontalAlignment.Center;
            // 
            // WingGroupBox
            // 
            this.WingGroupBox.Controls.Add(this.RearWingLabel);
            this.WingGroupBox.Controls.Add(this.FrontWingLabel);
            this.WingGroupBox.Controls.Add(this.RearWing);
            this.WingGroupBox.Controls.Add(this.FrontWing);
            this.WingGroupBox.Location = new System.Drawing.Point(264, 109);
            this.WingGroupBox.Name = "WingGroupBox";
            this.WingGroupBox.Size = new System.Drawing.Size(162, 74);
            this.WingGroupBox.TabIndex = 35;
            this.WingGroupBox.TabStop = false;
            this.WingGroupBox.Text = "Wing";
            // 
            // RearWingLabel
            // 
            this.RearWingLabel.AutoSize = true;
            this.RearWingLabel.Location = new System.Drawing.Point(6, 47);
            this.RearWingLabel.Name = "RearWingLabel";
            this.RearWingLabel.Size = new System.Drawing.Size(30, 13);
            this.RearWingLabel.TabIndex = 26;
            this.RearWingLabel.Text = "Rear";
            // 
            // FrontWingLabel
            // 
            this.FrontWingLabel.AutoSize = true;
            this.FrontWingLabel.Location = new System.Drawing.Point(6, 21);
            this.FrontWingLabel.Name = "FrontWingLabel";
            this.FrontWingLabel.Size = new System.Drawing.Size(31, 13);
            this.FrontWingLabel.TabIndex = 25;
            this.FrontWingLabel.Text = "Front";
            // 
            // RearWing
            // 
            this.RearWing.Location = new System.Drawing.Point(95, 45);
            this.RearWing.Name = "RearWing";
            this.RearWing.Size = new System.Drawing.Size(60, 20);
            this.RearWing.TabIndex = 10;
            this.RearWing.TextAlign = HorizontalAlignment.Center;
            // 
            // FrontWing
            // 
            this.FrontWing.Location = new System.Drawing.Point(95, 19);
            this.FrontWing.Name = "FrontWing";
            this.FrontWing.Size = new System.Drawing.Size(60, 20);
            this.FrontWing.TabIndex = 9;
            this.FrontWing.TextAlign = HorizontalAlignment.Center;
            // 
            // EditSetupView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.WingGroupBox);
            this.Controls.Add(this.DifferentialGroupBox);
            this.Controls.Add(this.ChassisGroupBox);
            this.Controls.Add(this.GearingGroupBox);
            this.Controls.Add(this.RearGroupBox);
            this.Controls.Add(this.FrontGroupBox);
            this.Name = "EditSetupView";
            this.Size = new System.Drawing.Size(847, 600);
            ((System.ComponentModel.ISupportInitialize)(this.FrontLeftBumpRubber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrontLeftCamber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrontLeftRebound)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrontLeftBump)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrontLeftWheelRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrontLeftTyrePressure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrontRightBumpRubber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrontRightCamber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrontRightRebound)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrontRightBump)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrontRightWheelRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrontRightTyrePressure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrontRideHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrontRollBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrontToeIn)).EndInit();
            this.FrontGroupBox.ResumeLayout(false);
            this.RearGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RearLeftTyrePressure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RearRideHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RearLeftWheelRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RearRollBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RearLeftBump)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RearToeIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RearLeftRebound)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RearRightBumpRubber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RearRightCamber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RearLeftCamber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RearRightRebound)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RearRightBump)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RearRightWheelRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RearLeftBumpRubber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RearRightTyrePressure)).EndInit();
            this.GearingGroupBox.ResumeLayout(false);
            this.GearingGroupBox.PerformLayout();
            this.ChassisGroupBox.ResumeLayout(false);
            this.ChassisGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Fuel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SteeringRatio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrontBrakeBias)).EndInit();
            this.DifferentialGroupBox.ResumeLayout(false);
            this.DifferentialGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Clutches)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CoastSideRampAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PowerSideRampAngle)).EndInit();
            this.WingGroupBox.ResumeLayout(false);
            this.WingGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RearWing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrontWing)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// InitializeComponent creates every control field. Until it has run, all those fields are
        /// null and any Bind call would fail on them.
        /// </summary>
        public EditSetupView() {
            this.InitializeComponent();
        }

        /// <summary>
        /// The base class binds first, then each section is bound from its part of the view model.
        /// Suspension, chassis and wing settings come from Chassis; differential and gearing come
        /// from Drivetrain. The wing group's visibility is copied once here, so a later change to
        /// IsWingVisible is not reflected unless Bind runs again.
        /// </summary>
        public override void Bind(EditSetupViewModel viewModel) {
            base.Bind(viewModel);
            BindFront(viewModel.Chassis);
            BindRear(viewModel.Chassis);
            BindChassis(viewModel.Chassis);
            BindDifferential(viewModel.Drivetrain);
            BindGearing(viewModel.Drivetrain);
            this.WingGroupBox.Visible = viewModel.Chassis.IsWingVisible;
        }

        /// <summary>
        /// Binds the two front corners and then the front end. Each corner gets six spin boxes
        /// grouped by role, so BindCorner can serve both sides and both axles.
        /// </summary>
        private void BindFront(EditChassisViewModel viewModel) {
            this.BindCorner(viewModel.Front.Left, new CarCornerControlGroup {
                TyrePressure = this.FrontLeftTyrePressure,
                WheelRate = this.FrontLeftWheelRate,
                Bump = this.FrontLeftBump,
                Rebound = this.FrontLeftRebound,
                Camber = this.FrontLeftCamber,
                BumpRubber = this.FrontLeftBumpRubber
            });
            this.BindCorner(viewModel.Front.Right, new CarCornerControlGroup {
                TyrePressure = this.FrontRightTyrePressure,
                WheelRate = this.FrontRightWheelRate,
                Bump = this.FrontRightBump,
                Rebound = this.FrontRightRebound,
                Camber = this.FrontRightCamber,
                BumpRubber = this.FrontRightBumpRubber
            });
            // FrontWing is added to WingGroupBox, not FrontGroupBox, yet it is bound here with the
            // front end. Hiding the wing group hides this box but leaves it bound.
            this.BindEnd(viewModel.Front, new CarEndControlGroup {
                ToeIn = this.FrontToeIn,
                RollBar = this.FrontRollBar,
                RideHeight = this.FrontRideHeight,
                Wing = this.FrontWing
            });
        }

        /// <summary>
        /// Mirrors BindFront for the rear axle, using the Rear corners and end of the same chassis
        /// view model.
        /// </summary>
        private void BindRear(EditChassisViewModel viewModel) {
            this.BindCorner(viewModel.Rear.Left, new CarCornerControlGroup {
                TyrePressure = this.RearLeftTyrePressure,
                WheelRate = this.RearLeftWheelRate,
                Bump = this.RearLeftBump,
                Rebound = this.RearLeftRebound,
                Camber = this.RearLeftCamber,
                BumpRubber = this.RearLeftBumpRubber
            });
            this.BindCorner(viewModel.Rear.Right, new CarCornerControlGroup {
                TyrePressure = this.RearRightTyrePressure,
                WheelRate = this.RearRightWheelRate,
                Bump = this.RearRightBump,
                Rebound = this.RearRightRebound,
                Camber = this.RearRightCamber,
                BumpRubber = this.RearRightBumpRubber
            });
            this.BindEnd(viewModel.Rear, new CarEndControlGroup {
                ToeIn = this.RearToeIn,
                RollBar = this.RearRollBar,
                RideHeight = this.RearRideHeight,
                Wing = this.RearWing
            });
        }

        /// <summary>
        /// Pairs each of the six corner properties with the control of the same role. Swapping two
        /// assignments in a control group would cross-wire settings without any error.
        /// </summary>
        private void BindCorner(EditCarCornerViewModel viewModel, CarCornerControlGroup controls) {
            viewModel.TyrePressure.Bind(controls.TyrePressure);
            viewModel.WheelRate.Bind(controls.WheelRate);
            viewModel.Bump.Bind(controls.Bump);
            viewModel.Rebound.Bind(controls.Rebound);
            viewModel.Camber.Bind(controls.Camber);
            viewModel.BumpRubber.Bind(controls.BumpRubber);
        }

        /// <summary>
        /// Same pattern for settings held once per axle: toe, roll bar, ride height and wing.
        /// </summary>
        private void BindEnd(EditCarEndViewModel viewModel, CarEndControlGroup controls) {
            viewModel.ToeIn.Bind(controls.ToeIn);
            viewModel.RollBar.Bind(controls.RollBar);
            viewModel.RideHeight.Bind(controls.RideHeight);
            viewModel.Wing.Bind(controls.Wing);
        }

        /// <summary>
        /// Chassis-wide settings bind directly to their fields, without a control group.
        /// </summary>
        private void BindChassis(EditChassisViewModel viewModel) {
            viewModel.FrontBrakeBias.Bind(this.FrontBrakeBias);
            viewModel.SteeringRatio.Bind(this.SteeringRatio);
            viewModel.Fuel.Bind(this.Fuel);
        }

        /// <summary>
        /// Binds the three differential settings from the drivetrain view model to their spin
        /// boxes.
        /// </summary>
        private void BindDifferential(EditDrivetrainViewModel viewModel) {
            viewModel.PowerSideRampAngle.Bind(this.PowerSideRampAngle);
            viewModel.CoastSideRampAngle.Bind(this.CoastSideRampAngle);
            viewModel.Clutches.Bind(this.Clutches);
        }

        private void BindGearing(EditDrivetrainViewModel viewModel) {
            // Every gear selector, including the differential and reverse, receives the same
            // GearRatios collection. All eight therefore draw their choices from one shared list.
            viewModel.Differential.BindGearRatio(viewModel.GearRatios, this.Differential);
            viewModel.Reverse.BindGearRatio(viewModel.GearRatios, this.Reverse);
            viewModel.First.BindGearRatio(viewModel.GearRatios, this.First);
            viewModel.Second.BindGearRatio(viewModel.GearRatios, this.Second);
            viewModel.Third.BindGearRatio(viewModel.GearRatios, this.Third);
            viewModel.Fourth.BindGearRatio(viewModel.GearRatios, this.Fourth);
            viewModel.Fifth.BindGearRatio(viewModel.GearRatios, this.Fifth);
            viewModel.Sixth.BindGearRatio(viewModel.GearRatios, this.Sixth);

            // Each call passes only a label and names no gear. The labels are handed over in the
            // same order as the selectors above: differential, reverse, then first to sixth.
            viewModel.BindGearValue(this.DifferentialValue);
            viewModel.BindGearValue(this.ReverseValue);
            viewModel.BindGearValue(this.FirstValue);
            viewModel.BindGearValue(this.SecondValue);
            viewModel.BindGearValue(this.ThirdValue);
            viewModel.BindGearValue(this.FourthValue);
            viewModel.BindGearValue(this.FifthValue);
            viewModel.BindGearValue(this.SixthValue);
        }

        /// <summary>
        /// Carries the six spin boxes of one wheel corner, so BindCorner can bind any of the four
        /// corners with the same code.
        /// </summary>
        private class CarCornerControlGroup {
            public NumericUpDown TyrePressure { get; set; }

            public NumericUpDown WheelRate { get; set; }

            public NumericUpDown Bump { get; set; }

            public NumericUpDown Rebound { get; set; }

            public NumericUpDown Camber { get; set; }

            public NumericUpDown BumpRubber { get; set; }
        }

        /// <summary>
        /// Carries the four spin boxes that belong to one axle end, so BindEnd can bind front and
        /// rear alike; the Wing box lives in the wing group rather than the axle's group.
        /// </summary>
        private class CarEndControlGroup {
            public NumericUpDown ToeIn { get; set; }

            public NumericUpDown RollBar { get; set; }

            public NumericUpDown RideHeight { get; set; }

            public NumericUpDown Wing { get; set; }
        }
    }
}

#pragma warning restore 1591
