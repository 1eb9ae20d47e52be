using System;
using System.Drawing;
using System.Windows.Forms;
using FifaControls09;
using FifaLibrary09;

namespace ManagerMaster
{
    partial class PlayerForm
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Set by the Load event; LoadPlayer does nothing before it.
        /// </summary>
        private bool m_IsLoaded;
        private CareerPlayer m_CurrentPlayer;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imageListTeamLogos = new ImageList(this.components);
            this.tabEditPlayer = new TabControl();
            this.pickUpControl = new PickUpControl();
            this.pageInfo = new TabPage();
            this.label1 = new Label();
            this.textFirstName = new TextBox();
            this.label2 = new Label();
            this.textSurname = new TextBox();
            this.label3 = new Label();
            this.textJerseyName = new TextBox();
            this.labelCountry = new Label();
            this.comboCountry = new ComboBox();
            this.label4 = new Label();
            this.dateBirthDate = new DateTimePicker();
            this.label5 = new Label();
            this.numericHeight = new NumericUpDown();
            this.label6 = new Label();
            this.numericWeight = new NumericUpDown();
            this.label7 = new Label();
            this.domainBody = new DomainUpDown();
            this.label8 = new Label();
            this.domainLegs = new DomainUpDown();
            this.label9 = new Label();
            this.domainSleeves = new DomainUpDown();
            this.label10 = new Label();
            this.domainSocks = new DomainUpDown();
            this.label11 = new Label();
            this.domainPreferredFoot = new DomainUpDown();
            this.label12 = new Label();
            this.domainWeakFootAbility = new DomainUpDown();
            this.label13 = new Label();
            this.comboPreferredPosition = new ComboBox();
            this.label14 = new Label();
            this.numericPlayerId = new NumericUpDown();
            this.buttonGetId = new Button();
            this.label15 = new Label();
            this.comboSignFor = new ComboBox();
            this.label16 = new Label();
            this.comboNotSignFor = new ComboBox();
            this.label17 = new Label();
            this.domainAccessory1 = new DomainUpDown();
            this.pictureColorAcc1 = new PictureBox();
            this.domainAccessory2 = new DomainUpDown();
            this.pictureColorAcc2 = new PictureBox();
            this.domainAccessory3 = new DomainUpDown();
            this.pictureColorAcc3 = new PictureBox();
            this.domainAccessory4 = new DomainUpDown();
            this.pictureColorAcc4 = new PictureBox();
            this.domainAccessory5 = new DomainUpDown();
            this.pictureColorAcc5 = new PictureBox();
            this.labelShoes = new Label();
            this.numericShoesBrand = new NumericUpDown();
            this.label18 = new Label();
            this.numericShoesColor = new NumericUpDown();
            this.viewer2DShoes = new Viewer2D();
            this.viewer2DPhoto = new Viewer2D();
            this.label19 = new Label();
            this.listViewPlayingTeams = new ListView();
            this.pageSkills = new TabPage();
            this.checkFlexible = new CheckBox();
            this.checkInflexible = new CheckBox();
            this.checkHighClubIdentification = new CheckBox();
            this.checkLowClubIdentification = new CheckBox();
            this.checkHighTraining = new CheckBox();
            this.checkLowTraining = new CheckBox();
            this.checkLeadership = new CheckBox();
            this.checkMediaDarling = new CheckBox();
            this.checkAdaptability = new CheckBox();
            this.checkFansFavourite = new CheckBox();
            this.checkAmbition = new CheckBox();
            this.checkLowconcentration = new CheckBox();
            this.checkScandalProne = new CheckBox();
            this.checkInjuryProne = new CheckBox();
            this.checkSelfish = new CheckBox();
            this.checkDiver = new CheckBox();
            this.checkLongshottaker = new CheckBox();
            this.checkHoldsup = new CheckBox();
            this.checkEarlycrosser = new CheckBox();
            this.checkLatecrosser = new CheckBox();
            this.checkPlaymaker = new CheckBox();
            this.checkOnetimepasser = new CheckBox();
            this.checkTechnicaldribbler = new CheckBox();
            this.checkLongthrows = new CheckBox();
            this.checkDivesintotackles = new CheckBox();
            this.checkRushesoutofgoal = new CheckBox();
            this.checkStaysongoalline = new CheckBox();
            this.checkComesforcrosses = new CheckBox();
            this.checkPuncher = new CheckBox();
            this.checkPushesupforcorners = new CheckBox();
            this.label20 = new Label();
            this.numericRandomize = new NumericUpDown();
            this.labelOverallrating = new Label();
            this.trackOverallrating = new TrackBar();
            this.label21 = new Label();
            this.buttonRandomPoor = new Button();
            this.buttonRandomBelowAvg = new Button();
            this.buttonRandomAverage = new Button();
            this.buttonRandomAboveAvg = new Button();
            this.buttonRandomGood = new Button();
            this.buttonRandomVeryGood = new Button();
            this.buttonRandomSuperstar = new Button();
            this.groupGoalkeeper = new GroupBox();
            this.numericGoalkeeperSkills = new NumericUpDown();
            this.labelPositioning = new Label();
            this.trackPositioning = new TrackBar();
            this.labelDiving = new Label();
            this.trackDiving = new TrackBar();
            this.labelHandling = new Label();
            this.trackHandling = new TrackBar();
            this.labelReflexes = new Label();
            this.trackReflexes = new TrackBar();
            this.groupDefence = new GroupBox();
            this.numericDefensiveSkills = new NumericUpDown();
            this.labelHeading = new Label();
            this.trackHeading = new TrackBar();
            this.labelAggression = new Label();
            this.trackAggression = new TrackBar();
            this.labelTackling = new Label();
            this.trackTackling = new TrackBar();
            this.labelMarking = new Label();
            this.trackMarking = new TrackBar();
            this.groupMidfield = new GroupBox();
            this.numericMidfielderSkills = new NumericUpDown();
            this.labelShortPassing = new Label();
            this.trackShortPassing = new TrackBar();
            this.labelLongPassing = new Label();
            this.trackLongPassing = new TrackBar();
            this.labelCrossing = new Label();
            this.trackCrossing = new TrackBar();
            this.labelBallControl = new Label();
            this.trackBallControl = new TrackBar();
            this.groupAttack = new GroupBox();
            this.numericAttackingSkills = new NumericUpDown();
            this.labelFinishing = new Label();
            this.trackFinishing = new TrackBar();
            this.labelShotPower = new Label();
            this.trackShotPower = new TrackBar();
            this.labelLongShot = new Label();
            this.trackLongShot = new TrackBar();
            this.labelFreeKick = new Label();
            this.trackFreeKick = new TrackBar();
            this.labelDribbling = new Label();
            this.trackDribbling = new TrackBar();
            this.groupPhysical = new GroupBox();
            this.numericPhysicalSkills = new NumericUpDown();
            this.labelAcceleration = new Label();
            this.trackAcceleration = new TrackBar();
            this.labelSprintSpeed = new Label();
            this.trackSprintSpeed = new TrackBar();
            this.labelStamina = new Label();
            this.trackStamina = new TrackBar();
            this.labelStrength = new Label();
            this.trackStrength = new TrackBar();
            this.labelReactions = new Label();
            this.trackReactions = new TrackBar();
            this.labelTactical = new Label();
            this.trackTactical = new TrackBar();
            this.labelPotential = new Label();
            this.trackPotential = new TrackBar();
            this.labelPlayerComposure = new Label();
            this.trackPlayerComposure = new TrackBar();
            this.labelPlayerPositioning = new Label();
            this.trackPlayerPositioning = new TrackBar();
            this.label22 = new Label();
            this.numericRetirementAge = new NumericUpDown();
            this.label23 = new Label();
            this.numericCelebration = new NumericUpDown();
            this.label24 = new Label();
            this.numericLearningSpeed = new NumericUpDown();
            this.label25 = new Label();
            this.domainPlayingStyle = new DomainUpDown();
            this.label26 = new Label();
            this.domainInternationalReputation = new DomainUpDown();
            this.label27 = new Label();
            this.domainDevelopmentType = new DomainUpDown();
            this.label28 = new Label();
            this.domainDevelopmentStyle = new DomainUpDown();
            this.pageFace = new TabPage();
            this.groupGenericFace = new GroupBox();
            this.groupHeadModel = new GroupBox();
            this.radioButtonAfrican = new RadioButton();
            this.comboAfricanModels = new ComboBox();
            this.radioButtonAsiatic = new RadioButton();
            this.comboAsiaticModels = new ComboBox();
            this.radioButtonCaucasic = new RadioButton();
            this.comboCaucasicModels = new ComboBox();
            this.radioButtonLatin = new RadioButton();
            this.comboLatinModels = new ComboBox();
            this.groupHair = new GroupBox();
            this.radioShaven = new RadioButton();
            this.comboShaven = new ComboBox();
            this.radioVeryShort = new RadioButton();
            this.comboVeryShort = new ComboBox();
            this.radioShort = new RadioButton();
            this.comboShort = new ComboBox();
            this.radioModern = new RadioButton();
            this.comboModern = new ComboBox();
            this.radioMedium = new RadioButton();
            this.comboMedium = new ComboBox();
            this.radioLong = new RadioButton();
            this.comboLong = new ComboBox();
            this.radioAfro = new RadioButton();
            this.comboAfro = new ComboBox();
            this.radioHeadband = new RadioButton();
            this.comboHeadband = new ComboBox();
            this.label29 = new Label();
            this.numericHairType = new NumericUpDown();
            this.label30 = new Label();
            this.domainHairColor = new DomainUpDown();
            this.label31 = new Label();
            this.comboSkinColor = new ComboBox();
            this.label32 = new Label();
            this.comboSkintype = new ComboBox();
            this.label33 = new Label();
            this.comboEyescolor = new ComboBox();
            this.label34 = new Label();
            this.domainFacialHair = new DomainUpDown();
            this.label35 = new Label();
            this.comboFacialHairColor = new ComboBox();
            this.label36 = new Label();
            this.comboSideburns = new ComboBox();
            this.groupFarHair = new GroupBox();
            this.radioFarHair_0 = new RadioButton();
            this.radioFarHair_1 = new RadioButton();
            this.radioFarHair_2 = new RadioButton();
            this.radioFarHair_3 = new RadioButton();
            this.radioFarHair_4 = new RadioButton();
            this.radioFarHair_5 = new RadioButton();
            this.radioFarHair_6 = new RadioButton();
            this.radioFarHair_7 = new RadioButton();
            this.radioFarHair_8 = new RadioButton();
            this.radioFarHair_9 = new RadioButton();
            this.radioFarHair_10 = new RadioButton();
            this.radioFarHair_11 = new RadioButton();
            this.radioFarHair_12 = new RadioButton();
            this.radioFarHair_13 = new RadioButton();
            this.radioFarHair_14 = new RadioButton();
            this.radioFarHair_15 = new RadioButton();
            this.radioFarHair_16 = new RadioButton();
            this.radioFarHair_17 = new RadioButton();
            this.label37 = new Label();
            this.comboEyesColorSpecific = new ComboBox();
            this.checkShowTexures = new CheckBox();
            this.checkShowGenericTextures = new CheckBox();
            this.checkShow3D = new CheckBox();
            this.viewer2DPlayerGui = new Viewer2D();
            this.viewer2DRealPicture = new Viewer2D();
            this.viewer3D = new Viewer3D();
            this.tool3D = new ToolStrip();
            this.toolPhoto = new ToolStripButton();
            this.buttonImport3DModel = new ToolStripButton();
            this.buttonExport3DModel = new ToolStripButton();
            this.buttonRemove3DModel = new ToolStripButton();
            this.label38 = new Label();
            this.viewer2DFaceTexture = new Viewer2D();
            this.label39 = new Label();
            this.viewer2DHairColorTexture = new Viewer2D();
            this.viewer2DHairAlfaTexture = new Viewer2D();
            this.pageStats = new TabPage();
            this.groupStats = new GroupBox();
            this.label40 = new Label();
            this.label41 = new Label();
            this.label42 = new Label();
            this.numericAppearancesLeague = new NumericUpDown();
            this.numericAppearancesCup = new NumericUpDown();
            this.label43 = new Label();
            this.numericGoalsLeague = new NumericUpDown();
            this.numericGoalsCup = new NumericUpDown();
            this.label44 = new Label();
            this.numericAssistsLeague = new NumericUpDown();
            this.numericAssistsCup = new NumericUpDown();
            this.label45 = new Label();
            this.numericYellowCardsLeague = new NumericUpDown();
            this.numericYellowCardsCup = new NumericUpDown();
            this.label46 = new Label();
            this.checkDisqualifiedLeague = new CheckBox();
            this.checkDisqualifiedCup = new CheckBox();
            this.label47 = new Label();
            this.numericCleanSheets = new NumericUpDown();
            this.numericRedCardsLeague = new NumericUpDown();
            this.numericRedCardsCup = new NumericUpDown();
            this.groupForm = new GroupBox();
            this.label48 = new Label();
            this.numericForm = new NumericUpDown();
            this.label49 = new Label();
            this.numericMorale = new NumericUpDown();
            this.label50 = new Label();
            this.numericFatigue = new NumericUpDown();
            this.label51 = new Label();
            this.numericInjurydays = new NumericUpDown();
            this.label52 = new Label();
            this.comboInjury = new ComboBox();
            this.label53 = new Label();
            this.comboContractState = new ComboBox();
            this.groupContract = new GroupBox();
            this.label54 = new Label();
            this.numericWage = new NumericUpDown();
            this.label55 = new Label();
            this.numericBonus = new NumericUpDown();
            this.label56 = new Label();
            this.comboBonusType = new ComboBox();
            this.SuspendLayout();
            // tabEditPlayer
            this.tabEditPlayer.Controls.AddRange(new Control[] {
                this.pageInfo, this.pageSkills, this.pageFace, this.pageStats});
            this.tabEditPlayer.Name = "tabEditPlayer";
            this.tabEditPlayer.Dock = DockStyle.Fill;
            this.tabEditPlayer.SelectedIndexChanged += new EventHandler(this.tabEditPlayer_SelectedIndexChanged);
            this.pickUpControl.Name = "pickUpControl";
            this.pickUpControl.Dock = DockStyle.Top;
            this.pickUpControl.FilterByList = new string[] { "All", "Team", "Country", "Free agents" };
            // pageInfo
            this.pageInfo.Controls.AddRange(new Control[] {
                this.label1, this.textFirstName, this.label2, this.textSurname, this.label3,
                this.textJerseyName, this.labelCountry, this.comboCountry, this.label4, this.dateBirthDate,
                this.label5, this.numericHeight, this.label6, this.numericWeight, this.label7,
                this.domainBody, this.label8, this.domainLegs, this.label9, this.domainSleeves, this.label10,
                this.domainSocks, this.label11, this.domainPreferredFoot, this.label12,
                this.domainWeakFootAbility, this.label13, this.comboPreferredPosition, this.label14,
                this.numericPlayerId, this.buttonGetId, this.label15, this.comboSignFor, this.label16,
                this.comboNotSignFor, this.label17, this.domainAccessory1, this.pictureColorAcc1,
                this.domainAccessory2, this.pictureColorAcc2, this.domainAccessory3, this.pictureColorAcc3,
                this.domainAccessory4, this.pictureColorAcc4, this.domainAccessory5, this.pictureColorAcc5,
                this.labelShoes, this.numericShoesBrand, this.label18, this.numericShoesColor,
                this.viewer2DShoes, this.viewer2DPhoto, this.label19, this.listViewPlayingTeams});
            this.pageInfo.Name = "pageInfo";
            this.pageInfo.Text = "Info";
            this.label1.Location = new Point(10, 13);
            this.label1.Name = "label1";
            this.label1.Text = "First name";
            this.textFirstName.Location = new Point(120, 10);
            this.textFirstName.Name = "textFirstName";
            this.textFirstName.Size = new Size(200, 20);
            this.textFirstName.TextChanged += new EventHandler(this.textFirstName_TextChanged);
            this.label2.Location = new Point(10, 39);
            this.label2.Name = "label2";
            this.label2.Text = "Surname";
            this.textSurname.Location = new Point(120, 36);
            this.textSurname.Name = "textSurname";
            this.textSurname.Size = new Size(200, 20);
            this.textSurname.TextChanged += new EventHandler(this.textSurname_TextChanged);
            this.label3.Location = new Point(10, 65);
            this.label3.Name = "label3";
            this.label3.Text = "Jersey name";
            this.textJerseyName.Location = new Point(120, 62);
            this.textJerseyName.Name = "textJerseyName";
            this.textJerseyName.Size = new Size(200, 20);
            this.textJerseyName.TextChanged += new EventHandler(this.textJerseyName_TextChanged);
            this.labelCountry.Location = new Point(10, 91);
            this.labelCountry.Name = "labelCountry";
            this.labelCountry.Text = "Country";
            this.labelCountry.DoubleClick += new EventHandler(this.labelCountry_DoubleClick);
            this.comboCountry.Location = new Point(120, 88);
            this.comboCountry.Name = "comboCountry";
            this.comboCountry.Size = new Size(200, 21);
            this.comboCountry.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboCountry.SelectedIndexChanged += new EventHandler(this.comboCountry_SelectedIndexChanged);
            this.label4.Location = new Point(10, 117);
            this.label4.Name = "label4";
            this.label4.Text = "Birth date";
            this.dateBirthDate.Location = new Point(120, 114);
            this.dateBirthDate.Name = "dateBirthDate";
            this.dateBirthDate.Size = new Size(200, 20);
            this.dateBirthDate.ValueChanged += new EventHandler(this.dateBirthDate_ValueChanged);
            this.label5.Location = new Point(10, 143);
            this.label5.Name = "label5";
            this.label5.Text = "Height";
            this.numericHeight.Location = new Point(120, 140);
            this.numericHeight.Name = "numericHeight";
            this.numericHeight.Maximum = 250;
            this.numericHeight.ValueChanged += new EventHandler(this.numericHeight_ValueChanged);
            this.label6.Location = new Point(10, 169);
            this.label6.Name = "label6";
            this.label6.Text = "Weight";
            this.numericWeight.Location = new Point(120, 166);
            this.numericWeight.Name = "numericWeight";
            this.numericWeight.Maximum = 150;
            this.numericWeight.ValueChanged += new EventHandler(this.numericWeight_ValueChanged);
            this.label7.Location = new Point(10, 195);
            this.label7.Name = "label7";
            this.label7.Text = "Body";
            this.domainBody.Location = new Point(120, 192);
            this.domainBody.Name = "domainBody";
            this.domainBody.Items.AddRange(new object[] {
                "Lean", "Normal", "Stocky", "Muscular"});
            this.domainBody.SelectedItemChanged += new EventHandler(this.domainBody_SelectedItemChanged);
            this.label8.Location = new Point(10, 221);
            this.label8.Name = "label8";
            this.label8.Text = "Legs";
            this.domainLegs.Location = new Point(120, 218);
            this.domainLegs.Name = "domainLegs";
            this.domainLegs.Items.AddRange(new object[] {
                "Normal", "Slim", "Muscular"});
            this.domainLegs.SelectedItemChanged += new EventHandler(this.domainLegs_SelectedItemChanged);
            this.label9.Location = new Point(10, 247);
            this.label9.Name = "label9";
            this.label9.Text = "Sleeves";
            this.domainSleeves.Location = new Point(120, 244);
            this.domainSleeves.Name = "domainSleeves";
            this.domainSleeves.Items.AddRange(new object[] {
                "Short", "Long"});
            this.domainSleeves.SelectedItemChanged += new EventHandler(this.domainSleeves_SelectedItemChanged);
            this.label10.Location = new Point(10, 273);
            this.label10.Name = "label10";
            this.label10.Text = "Socks";
            this.domainSocks.Location = new Point(120, 270);
            this.domainSocks.Name = "domainSocks";
            this.domainSocks.Items.AddRange(new object[] {
                "Normal", "Over the knee"});
            this.domainSocks.SelectedItemChanged += new EventHandler(this.domainSocks_SelectedItemChanged);
            this.label11.Location = new Point(10, 299);
            this.label11.Name = "label11";
            this.label11.Text = "Preferred foot";
            this.domainPreferredFoot.Location = new Point(120, 296);
            this.domainPreferredFoot.Name = "domainPreferredFoot";
            this.domainPreferredFoot.Items.AddRange(new object[] {
                "Right", "Left"});
            this.domainPreferredFoot.SelectedItemChanged += new EventHandler(this.domainPreferredFoot_SelectedItemChanged);
            this.label12.Location = new Point(10, 325);
            this.label12.Name = "label12";
            this.label12.Text = "Weak foot";
            this.domainWeakFootAbility.Location = new Point(120, 322);
            this.domainWeakFootAbility.Name = "domainWeakFootAbility";
            this.domainWeakFootAbility.Items.AddRange(new object[] {
                "0", "1", "2", "3", "4", "5"});
            this.domainWeakFootAbility.SelectedItemChanged += new EventHandler(this.domainWeakFootAbility_SelectedItemChanged);
            this.label13.Location = new Point(10, 351);
            this.label13.Name = "label13";
            this.label13.Text = "Position";
            this.comboPreferredPosition.Location = new Point(120, 348);
            this.comboPreferredPosition.Name = "comboPreferredPosition";
            this.comboPreferredPosition.Size = new Size(200, 21);
            this.comboPreferredPosition.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboPreferredPosition.SelectedIndexChanged += new EventHandler(this.comboPreferredPosition_SelectedItemChanged);
            this.label14.Location = new Point(10, 377);
            this.label14.Name = "label14";
            this.label14.Text = "Player id";
            this.numericPlayerId.Location = new Point(120, 374);
            this.numericPlayerId.Name = "numericPlayerId";
            this.numericPlayerId.ValueChanged += new EventHandler(this.numericPlayerId_ValueChanged);
            this.buttonGetId.Location = new Point(250, 374);
            this.buttonGetId.Name = "buttonGetId";
            this.buttonGetId.Size = new Size(70, 23);
            this.buttonGetId.Text = "New id";
            this.buttonGetId.Click += new EventHandler(this.buttonGetId_Click);
            this.label15.Location = new Point(10, 403);
            this.label15.Name = "label15";
            this.label15.Text = "Would sign for";
            this.comboSignFor.Location = new Point(120, 400);
            this.comboSignFor.Name = "comboSignFor";
            this.comboSignFor.Size = new Size(200, 21);
            this.comboSignFor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboSignFor.SelectedIndexChanged += new EventHandler(this.comboSignFor_SelectedIndexChanged);
            this.label16.Location = new Point(10, 429);
            this.label16.Name = "label16";
            this.label16.Text = "Would not sign for";
            this.comboNotSignFor.Location = new Point(120, 426);
            this.comboNotSignFor.Name = "comboNotSignFor";
            this.comboNotSignFor.Size = new Size(200, 21);
            this.comboNotSignFor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboNotSignFor.SelectedIndexChanged += new EventHandler(this.comboNotSignFor_SelectedIndexChanged);
            this.label17.Location = new Point(350, 13);
            this.label17.Name = "label17";
            this.label17.Text = "Accessories";
            this.domainAccessory1.Location = new Point(450, 10);
            this.domainAccessory1.Name = "domainAccessory1";
            this.domainAccessory1.Items.AddRange(new object[] {
                "None", "Wristband", "Tape", "Gloves"});
            this.domainAccessory1.SelectedItemChanged += new EventHandler(this.domainAccessory1_SelectedItemChanged);
            this.pictureColorAcc1.Location = new Point(580, 10);
            this.pictureColorAcc1.Name = "pictureColorAcc1";
            this.pictureColorAcc1.Size = new Size(20, 20);
            this.pictureColorAcc1.BorderStyle = BorderStyle.FixedSingle;
            this.pictureColorAcc1.Click += new EventHandler(this.pictureColorAcc1_Click);
            this.domainAccessory2.Location = new Point(450, 36);
            this.domainAccessory2.Name = "domainAccessory2";
            this.domainAccessory2.Items.AddRange(new object[] {
                "None", "Wristband", "Tape", "Gloves"});
            this.domainAccessory2.SelectedItemChanged += new EventHandler(this.domainAccessory2_SelectedItemChanged);
            this.pictureColorAcc2.Location = new Point(580, 36);
            this.pictureColorAcc2.Name = "pictureColorAcc2";
            this.pictureColorAcc2.Size = new Size(20, 20);
            this.pictureColorAcc2.BorderStyle = BorderStyle.FixedSingle;
            this.pictureColorAcc2.Click += new EventHandler(this.pictureColorAcc2_Click);
            this.domainAccessory3.Location = new Point(450, 62);
            this.domainAccessory3.Name = "domainAccessory3";
            this.domainAccessory3.Items.AddRange(new object[] {
                "None", "Wristband", "Tape", "Gloves"});
            this.domainAccessory3.SelectedItemChanged += new EventHandler(this.domainAccessory3_SelectedItemChanged);
            this.pictureColorAcc3.Location = new Point(580, 62);
            this.pictureColorAcc3.Name = "pictureColorAcc3";
            this.pictureColorAcc3.Size = new Size(20, 20);
            this.pictureColorAcc3.BorderStyle = BorderStyle.FixedSingle;
            this.pictureColorAcc3.Click += new EventHandler(this.pictureColorAcc3_Click);
            this.domainAccessory4.Location = new Point(450, 88);
            this.domainAccessory4.Name = "domainAccessory4";
            this.domainAccessory4.Items.AddRange(new object[] {
                "None", "Wristband", "Tape", "Gloves"});
            this.domainAccessory4.SelectedItemChanged += new EventHandler(this.domainAccessory4_SelectedItemChanged);
            this.pictureColorAcc4.Location = new Point(580, 88);
            this.pictureColorAcc4.Name = "pictureColorAcc4";
            this.pictureColorAcc4.Size = new Size(20, 20);
            this.pictureColorAcc4.BorderStyle = BorderStyle.FixedSingle;
            this.pictureColorAcc4.Click += new EventHandler(this.pictureColorAcc4_Click);
            this.domainAccessory5.Location = new Point(450, 114);
            this.domainAccessory5.Name = "domainAccessory5";
            this.domainAccessory5.Items.AddRange(new object[] {
                "None", "Wristband", "Tape", "Gloves"});
            this.domainAccessory5.SelectedItemChanged += new EventHandler(this.domainAccessory5_SelectedItemChanged);
            this.pictureColorAcc5.Location = new Point(580, 114);
            this.pictureColorAcc5.Name = "pictureColorAcc5";
            this.pictureColorAcc5.Size = new Size(20, 20);
            this.pictureColorAcc5.BorderStyle = BorderStyle.FixedSingle;
            this.pictureColorAcc5.Click += new EventHandler(this.pictureColorAcc5_Click);
            this.labelShoes.Location = new Point(350, 169);
            this.labelShoes.Name = "labelShoes";
            this.labelShoes.Text = "Shoes";
            this.labelShoes.DoubleClick += new EventHandler(this.labelShoes_DoubleClick);
            this.numericShoesBrand.Location = new Point(450, 166);
            this.numericShoesBrand.Name = "numericShoesBrand";
            this.numericShoesBrand.ValueChanged += new EventHandler(this.numericShoesBrand_ValueChanged);
            this.label18.Location = new Point(350, 195);
            this.label18.Name = "label18";
            this.label18.Text = "Shoe colour";
            this.numericShoesColor.Location = new Point(450, 192);
            this.numericShoesColor.Name = "numericShoesColor";
            this.numericShoesColor.ValueChanged += new EventHandler(this.numericShoesColor_ValueChanged);
            this.viewer2DShoes.Location = new Point(450, 218);
            this.viewer2DShoes.Name = "viewer2DShoes";
            this.viewer2DShoes.Size = new Size(150, 100);
            this.viewer2DPhoto.Location = new Point(640, 10);
            this.viewer2DPhoto.Name = "viewer2DPhoto";
            this.viewer2DPhoto.Size = new Size(200, 180);
            this.label19.Location = new Point(640, 200);
            this.label19.Name = "label19";
            this.label19.Text = "Playing for";
            this.listViewPlayingTeams.Location = new Point(640, 220);
            this.listViewPlayingTeams.Name = "listViewPlayingTeams";
            this.listViewPlayingTeams.Size = new Size(340, 200);
            this.listViewPlayingTeams.SmallImageList = this.imageListTeamLogos;
            this.listViewPlayingTeams.View = View.List;
            this.listViewPlayingTeams.DoubleClick += new EventHandler(this.listViewPlayingTeams_DoubleClick);
            // pageSkills
            this.pageSkills.Controls.AddRange(new Control[] {
                this.checkFlexible, this.checkInflexible, this.checkHighClubIdentification,
                this.checkLowClubIdentification, this.checkHighTraining, this.checkLowTraining,
                this.checkLeadership, this.checkMediaDarling, this.checkAdaptability,
                this.checkFansFavourite, this.checkAmbition, this.checkLowconcentration,
                this.checkScandalProne, this.checkInjuryProne, this.checkSelfish, this.checkDiver,
                this.checkLongshottaker, this.checkHoldsup, this.checkEarlycrosser, this.checkLatecrosser,
                this.checkPlaymaker, this.checkOnetimepasser, this.checkTechnicaldribbler,
                this.checkLongthrows, this.checkDivesintotackles, this.checkRushesoutofgoal,
                this.checkStaysongoalline, this.checkComesforcrosses, this.checkPuncher,
                this.checkPushesupforcorners, this.label20, this.numericRandomize, this.labelOverallrating,
                this.trackOverallrating, this.label21, this.buttonRandomPoor, this.buttonRandomBelowAvg,
                this.buttonRandomAverage, this.buttonRandomAboveAvg, this.buttonRandomGood,
                this.buttonRandomVeryGood, this.buttonRandomSuperstar, this.groupGoalkeeper,
                this.groupDefence, this.groupMidfield, this.groupAttack, this.groupPhysical, this.label22,
                this.numericRetirementAge, this.label23, this.numericCelebration, this.label24,
                this.numericLearningSpeed, this.label25, this.domainPlayingStyle, this.label26,
                this.domainInternationalReputation, this.label27, this.domainDevelopmentType, this.label28,
                this.domainDevelopmentStyle});
            this.pageSkills.Name = "pageSkills";
            this.pageSkills.Text = "Skills";
            this.checkFlexible.Location = new Point(10, 8);
            this.checkFlexible.Name = "checkFlexible";
            this.checkFlexible.Text = "Flexible";
            this.checkFlexible.AutoSize = true;
            this.checkFlexible.CheckedChanged += new EventHandler(this.checkFlexible_CheckedChanged);
            this.checkInflexible.Location = new Point(10, 29);
            this.checkInflexible.Name = "checkInflexible";
            this.checkInflexible.Text = "Inflexible";
            this.checkInflexible.AutoSize = true;
            this.checkInflexible.CheckedChanged += new EventHandler(this.checkInflexible_CheckedChanged);
            this.checkHighClubIdentification.Location = new Point(10, 50);
            this.checkHighClubIdentification.Name = "checkHighClubIdentification";
            this.checkHighClubIdentification.Text = "High club identification";
            this.checkHighClubIdentification.AutoSize = true;
            this.checkHighClubIdentification.CheckedChanged += new EventHandler(this.checkHighClubIdentification_CheckedChanged);
            this.checkLowClubIdentification.Location = new Point(10, 71);
            this.checkLowClubIdentification.Name = "checkLowClubIdentification";
            this.checkLowClubIdentification.Text = "Low club identification";
            this.checkLowClubIdentification.AutoSize = true;
            this.checkLowClubIdentification.CheckedChanged += new EventHandler(this.checkLowClubIdentification_CheckedChanged);
            this.checkHighTraining.Location = new Point(10, 92);
            this.checkHighTraining.Name = "checkHighTraining";
            this.checkHighTraining.Text = "High training work rate";
            this.checkHighTraining.AutoSize = true;
            this.checkHighTraining.CheckedChanged += new EventHandler(this.checkHighTraining_CheckedChanged);
            this.checkLowTraining.Location = new Point(10, 113);
            this.checkLowTraining.Name = "checkLowTraining";
            this.checkLowTraining.Text = "Low training work rate";
            this.checkLowTraining.AutoSize = true;
            this.checkLowTraining.CheckedChanged += new EventHandler(this.checkLowTraining_CheckedChanged);
            this.checkLeadership.Location = new Point(10, 134);
            this.checkLeadership.Name = "checkLeadership";
            this.checkLeadership.Text = "Leadership";
            this.checkLeadership.AutoSize = true;
            this.checkLeadership.CheckedChanged += new EventHandler(this.checkLeadership_CheckedChanged);
            this.checkMediaDarling.Location = new Point(10, 155);
            this.checkMediaDarling.Name = "checkMediaDarling";
            this.checkMediaDarling.Text = "Media darling";
            this.checkMediaDarling.AutoSize = true;
            this.checkMediaDarling.CheckedChanged += new EventHandler(this.checkMediaDarling_CheckedChanged);
            this.checkAdaptability.Location = new Point(10, 176);
            this.checkAdaptability.Name = "checkAdaptability";
            this.checkAdaptability.Text = "Adaptability";
            this.checkAdaptability.AutoSize = true;
            this.checkAdaptability.CheckedChanged += new EventHandler(this.checkAdaptability_CheckedChanged);
            this.checkFansFavourite.Location = new Point(10, 197);
            this.checkFansFavourite.Name = "checkFansFavourite";
            this.checkFansFavourite.Text = "Fans' favourite";
            this.checkFansFavourite.AutoSize = true;
            this.checkFansFavourite.CheckedChanged += new EventHandler(this.checkFansFavourite_CheckedChanged);
            this.checkAmbition.Location = new Point(10, 218);
            this.checkAmbition.Name = "checkAmbition";
            this.checkAmbition.Text = "Ambition";
            this.checkAmbition.AutoSize = true;
            this.checkAmbition.CheckedChanged += new EventHandler(this.checkAmbition_CheckedChanged);
            this.checkLowconcentration.Location = new Point(10, 239);
            this.checkLowconcentration.Name = "checkLowconcentration";
            this.checkLowconcentration.Text = "Low concentration";
            this.checkLowconcentration.AutoSize = true;
            this.checkLowconcentration.CheckedChanged += new EventHandler(this.checkLowconcentration_CheckedChanged);
            this.checkScandalProne.Location = new Point(10, 260);
            this.checkScandalProne.Name = "checkScandalProne";
            this.checkScandalProne.Text = "Scandal prone";
            this.checkScandalProne.AutoSize = true;
            this.checkScandalProne.CheckedChanged += new EventHandler(this.checkScandalProne_CheckedChanged);
            this.checkInjuryProne.Location = new Point(10, 281);
            this.checkInjuryProne.Name = "checkInjuryProne";
            this.checkInjuryProne.Text = "Injury prone";
            this.checkInjuryProne.AutoSize = true;
            this.checkInjuryProne.CheckedChanged += new EventHandler(this.checkInjuryProne_CheckedChanged);
            this.checkSelfish.Location = new Point(10, 302);
            this.checkSelfish.Name = "checkSelfish";
            this.checkSelfish.Text = "Selfish";
            this.checkSelfish.AutoSize = true;
            this.checkSelfish.CheckedChanged += new EventHandler(this.checkSelfish_CheckedChanged);
            this.checkDiver.Location = new Point(175, 8);
            this.checkDiver.Name = "checkDiver";
            this.checkDiver.Text = "Diver";
            this.checkDiver.AutoSize = true;
            this.checkDiver.CheckedChanged += new EventHandler(this.checkDiver_CheckedChanged);
            this.checkLongshottaker.Location = new Point(175, 29);
            this.checkLongshottaker.Name = "checkLongshottaker";
            this.checkLongshottaker.Text = "Long shot taker";
            this.checkLongshottaker.AutoSize = true;
            this.checkLongshottaker.CheckedChanged += new EventHandler(this.checkLongshottaker_CheckedChanged);
            this.checkHoldsup.Location = new Point(175, 50);
            this.checkHoldsup.Name = "checkHoldsup";
            this.checkHoldsup.Text = "Holds up the ball";
            this.checkHoldsup.AutoSize = true;
            this.checkHoldsup.CheckedChanged += new EventHandler(this.checkHoldsup_CheckedChanged);
            this.checkEarlycrosser.Location = new Point(175, 71);
            this.checkEarlycrosser.Name = "checkEarlycrosser";
            this.checkEarlycrosser.Text = "Early crosser";
            this.checkEarlycrosser.AutoSize = true;
            this.checkEarlycrosser.CheckedChanged += new EventHandler(this.checkEarlycrosser_CheckedChanged);
            this.checkLatecrosser.Location = new Point(175, 92);
            this.checkLatecrosser.Name = "checkLatecrosser";
            this.checkLatecrosser.Text = "Late crosser";
            this.checkLatecrosser.AutoSize = true;
            this.checkLatecrosser.CheckedChanged += new EventHandler(this.checkLatecrosser_CheckedChanged);
            this.checkPlaymaker.Location = new Point(175, 113);
            this.checkPlaymaker.Name = "checkPlaymaker";
            this.checkPlaymaker.Text = "Playmaker";
            this.checkPlaymaker.AutoSize = true;
            this.checkPlaymaker.CheckedChanged += new EventHandler(this.checkPlaymaker_CheckedChanged);
            this.checkOnetimepasser.Location = new Point(175, 134);
            this.checkOnetimepasser.Name = "checkOnetimepasser";
            this.checkOnetimepasser.Text = "One-time passer";
            this.checkOnetimepasser.AutoSize = true;
            this.checkOnetimepasser.CheckedChanged += new EventHandler(this.checkOnetimepasser_CheckedChanged);
            this.checkTechnicaldribbler.Location = new Point(175, 155);
            this.checkTechnicaldribbler.Name = "checkTechnicaldribbler";
            this.checkTechnicaldribbler.Text = "Technical dribbler";
            this.checkTechnicaldribbler.AutoSize = true;
            this.checkTechnicaldribbler.CheckedChanged += new EventHandler(this.checkTechnicaldribbler_CheckedChanged);
            this.checkLongthrows.Location = new Point(175, 176);
            this.checkLongthrows.Name = "checkLongthrows";
            this.checkLongthrows.Text = "Long throws";
            this.checkLongthrows.AutoSize = true;
            this.checkLongthrows.CheckedChanged += new EventHandler(this.checkLongthrows_CheckedChanged);
            this.checkDivesintotackles.Location = new Point(175, 197);
            this.checkDivesintotackles.Name = "checkDivesintotackles";
            this.checkDivesintotackles.Text = "Dives into tackles";
            this.checkDivesintotackles.AutoSize = true;
            this.checkDivesintotackles.CheckedChanged += new EventHandler(this.checkDivesintotackles_CheckedChanged);
            this.checkRushesoutofgoal.Location = new Point(175, 218);
            this.checkRushesoutofgoal.Name = "checkRushesoutofgoal";
            this.checkRushesoutofgoal.Text = "Rushes out of goal";
            this.checkRushesoutofgoal.AutoSize = true;
            this.checkRushesoutofgoal.CheckedChanged += new EventHandler(this.checkRushesoutofgoal_CheckedChanged);
            this.checkStaysongoalline.Location = new Point(175, 239);
            this.checkStaysongoalline.Name = "checkStaysongoalline";
            this.checkStaysongoalline.Text = "Stays on goal line";
            this.checkStaysongoalline.AutoSize = true;
            this.checkStaysongoalline.CheckedChanged += new EventHandler(this.checkStaysongoalline_CheckedChanged);
            this.checkComesforcrosses.Location = new Point(175, 260);
            this.checkComesforcrosses.Name = "checkComesforcrosses";
            this.checkComesforcrosses.Text = "Comes for crosses";
            this.checkComesforcrosses.AutoSize = true;
            this.checkComesforcrosses.CheckedChanged += new EventHandler(this.checkComesforcrosses_CheckedChanged);
            this.checkPuncher.Location = new Point(175, 281);
            this.checkPuncher.Name = "checkPuncher";
            this.checkPuncher.Text = "Puncher";
            this.checkPuncher.AutoSize = true;
            this.checkPuncher.CheckedChanged += new EventHandler(this.checkPuncher_CheckedChanged);
            this.checkPushesupforcorners.Location = new Point(175, 302);
            this.checkPushesupforcorners.Name = "checkPushesupforcorners";
            this.checkPushesupforcorners.Text = "Pushes up for corners";
            this.checkPushesupforcorners.AutoSize = true;
            this.checkPushesupforcorners.CheckedChanged += new EventHandler(this.checkPushesupforcorners_CheckedChanged);
            this.label20.Location = new Point(10, 343);
            this.label20.Name = "label20";
            this.label20.Text = "Overall value";
            this.numericRandomize.Location = new Point(120, 340);
            this.numericRandomize.Name = "numericRandomize";
            this.numericRandomize.Size = new Size(60, 20);
            this.numericRandomize.Maximum = 99;
            this.numericRandomize.ValueChanged += new EventHandler(this.numericRandomize_ValueChanged);
            this.labelOverallrating.Location = new Point(10, 380);
            this.labelOverallrating.Name = "labelOverallrating";
            this.labelOverallrating.Text = "Rating 0";
            this.trackOverallrating.Location = new Point(120, 370);
            this.trackOverallrating.Name = "trackOverallrating";
            this.trackOverallrating.Size = new Size(200, 45);
            this.trackOverallrating.Maximum = 99;
            this.trackOverallrating.TickFrequency = 10;
            this.trackOverallrating.ValueChanged += new EventHandler(this.trackOverallrating_ValueChanged);
            this.label21.Location = new Point(10, 423);
            this.label21.Name = "label21";
            this.label21.Text = "Randomize";
            this.buttonRandomPoor.Location = new Point(10, 440);
            this.buttonRandomPoor.Name = "buttonRandomPoor";
            this.buttonRandomPoor.Size = new Size(78, 23);
            this.buttonRandomPoor.Text = "Poor";
            this.buttonRandomPoor.Click += new EventHandler(this.buttonRandomPoor_Click);
            this.buttonRandomBelowAvg.Location = new Point(90, 440);
            this.buttonRandomBelowAvg.Name = "buttonRandomBelowAvg";
            this.buttonRandomBelowAvg.Size = new Size(78, 23);
            this.buttonRandomBelowAvg.Text = "Below avg";
            this.buttonRandomBelowAvg.Click += new EventHandler(this.buttonRandomBelowAvg_Click);
            this.buttonRandomAverage.Location = new Point(170, 440);
            this.buttonRandomAverage.Name = "buttonRandomAverage";
            this.buttonRandomAverage.Size = new Size(78, 23);
            this.buttonRandomAverage.Text = "Average";
            this.buttonRandomAverage.Click += new EventHandler(this.buttonRandomAverage_Click);
            this.buttonRandomAboveAvg.Location = new Point(250, 440);
            this.buttonRandomAboveAvg.Name = "buttonRandomAboveAvg";
            this.buttonRandomAboveAvg.Size = new Size(78, 23);
            this.buttonRandomAboveAvg.Text = "Above avg";
            this.buttonRandomAboveAvg.Click += new EventHandler(this.buttonRandomAboveAvg_Click);
            this.buttonRandomGood.Location = new Point(10, 467);
            this.buttonRandomGood.Name = "buttonRandomGood";
            this.buttonRandomGood.Size = new Size(78, 23);
            this.buttonRandomGood.Text = "Good";
            this.buttonRandomGood.Click += new EventHandler(this.buttonRandomGood_Click);
            this.buttonRandomVeryGood.Location = new Point(90, 467);
            this.buttonRandomVeryGood.Name = "buttonRandomVeryGood";
            this.buttonRandomVeryGood.Size = new Size(78, 23);
            this.buttonRandomVeryGood.Text = "Very good";
            this.buttonRandomVeryGood.Click += new EventHandler(this.buttonRandomVeryGood_Click);
            this.buttonRandomSuperstar.Location = new Point(170, 467);
            this.buttonRandomSuperstar.Name = "buttonRandomSuperstar";
            this.buttonRandomSuperstar.Size = new Size(78, 23);
            this.buttonRandomSuperstar.Text = "Superstar";
            this.buttonRandomSuperstar.Click += new EventHandler(this.buttonRandomSuperstar_Click);
            // groupGoalkeeper
            this.groupGoalkeeper.Controls.AddRange(new Control[] {
                this.numericGoalkeeperSkills, this.labelPositioning, this.trackPositioning, this.labelDiving,
                this.trackDiving, this.labelHandling, this.trackHandling, this.labelReflexes,
                this.trackReflexes});
            this.groupGoalkeeper.Location = new Point(340, 5);
            this.groupGoalkeeper.Name = "groupGoalkeeper";
            this.groupGoalkeeper.Size = new Size(215, 225);
            this.groupGoalkeeper.Text = "Goalkeeper";
            this.numericGoalkeeperSkills.Location = new Point(6, 18);
            this.numericGoalkeeperSkills.Name = "numericGoalkeeperSkills";
            this.numericGoalkeeperSkills.Size = new Size(60, 20);
            this.numericGoalkeeperSkills.Maximum = 99;
            this.numericGoalkeeperSkills.ValueChanged += new EventHandler(this.numericGoalkeeperSkills_ValueChanged);
            this.labelPositioning.Location = new Point(6, 50);
            this.labelPositioning.Name = "labelPositioning";
            this.labelPositioning.Text = "Positioning 0";
            this.trackPositioning.Location = new Point(100, 42);
            this.trackPositioning.Name = "trackPositioning";
            this.trackPositioning.Maximum = 99;
            this.trackPositioning.TickFrequency = 10;
            this.trackPositioning.ValueChanged += new EventHandler(this.trackPositioning_ValueChanged);
            this.labelDiving.Location = new Point(6, 95);
            this.labelDiving.Name = "labelDiving";
            this.labelDiving.Text = "Diving 0";
            this.trackDiving.Location = new Point(100, 87);
            this.trackDiving.Name = "trackDiving";
            this.trackDiving.Maximum = 99;
            this.trackDiving.TickFrequency = 10;
            this.trackDiving.ValueChanged += new EventHandler(this.trackDiving_ValueChanged);
            this.labelHandling.Location = new Point(6, 140);
            this.labelHandling.Name = "labelHandling";
            this.labelHandling.Text = "Handling 0";
            this.trackHandling.Location = new Point(100, 132);
            this.trackHandling.Name = "trackHandling";
            this.trackHandling.Maximum = 99;
            this.trackHandling.TickFrequency = 10;
            this.trackHandling.ValueChanged += new EventHandler(this.trackHandling_ValueChanged);
            this.labelReflexes.Location = new Point(6, 185);
            this.labelReflexes.Name = "labelReflexes";
            this.labelReflexes.Text = "Reflexes 0";
            this.trackReflexes.Location = new Point(100, 177);
            this.trackReflexes.Name = "trackReflexes";
            this.trackReflexes.Maximum = 99;
            this.trackReflexes.TickFrequency = 10;
            this.trackReflexes.ValueChanged += new EventHandler(this.trackReflexes_ValueChanged);
            // groupDefence
            this.groupDefence.Controls.AddRange(new Control[] {
                this.numericDefensiveSkills, this.labelHeading, this.trackHeading, this.labelAggression,
                this.trackAggression, this.labelTackling, this.trackTackling, this.labelMarking,
                this.trackMarking});
            this.groupDefence.Location = new Point(340, 235);
            this.groupDefence.Name = "groupDefence";
            this.groupDefence.Size = new Size(215, 225);
            this.groupDefence.Text = "Defence";
            this.numericDefensiveSkills.Location = new Point(6, 18);
            this.numericDefensiveSkills.Name = "numericDefensiveSkills";
            this.numericDefensiveSkills.Size = new Size(60, 20);
            this.numericDefensiveSkills.Maximum = 99;
            this.numericDefensiveSkills.ValueChanged += new EventHandler(this.numericDefensiveSkills_ValueChanged);
            this.labelHeading.Location = new Point(6, 50);
            this.labelHeading.Name = "labelHeading";
            this.labelHeading.Text = "Heading 0";
            this.trackHeading.Location = new Point(100, 42);
            this.trackHeading.Name = "trackHeading";
            this.trackHeading.Maximum = 99;
            this.trackHeading.TickFrequency = 10;
            this.trackHeading.ValueChanged += new EventHandler(this.trackHeading_ValueChanged);
            this.labelAggression.Location = new Point(6, 95);
            this.labelAggression.Name = "labelAggression";
            this.labelAggression.Text = "Aggression 0";
            this.trackAggression.Location = new Point(100, 87);
            this.trackAggression.Name = "trackAggression";
            this.trackAggression.Maximum = 99;
            this.trackAggression.TickFrequency = 10;
            this.trackAggression.ValueChanged += new EventHandler(this.trackAggression_ValueChanged);
            this.labelTackling.Location = new Point(6, 140);
            this.labelTackling.Name = "labelTackling";
            this.labelTackling.Text = "Tackling 0";
            this.trackTackling.Location = new Point(100, 132);
            this.trackTackling.Name = "trackTackling";
            this.trackTackling.Maximum = 99;
            this.trackTackling.TickFrequency = 10;
            this.trackTackling.ValueChanged += new EventHandler(this.trackTackling_ValueChanged);
            this.labelMarking.Location = new Point(6, 185);
            this.labelMarking.Name = "labelMarking";
            this.labelMarking.Text = "Marking 0";
            this.trackMarking.Location = new Point(100, 177);
            this.trackMarking.Name = "trackMarking";
            this.trackMarking.Maximum = 99;
            this.trackMarking.TickFrequency = 10;
            this.trackMarking.ValueChanged += new EventHandler(this.trackMarking_ValueChanged);
            // groupMidfield
            this.groupMidfield.Controls.AddRange(new Control[] {
                this.numericMidfielderSkills, this.labelShortPassing, this.trackShortPassing,
                this.labelLongPassing, this.trackLongPassing, this.labelCrossing, this.trackCrossing,
                this.labelBallControl, this.trackBallControl});
            this.groupMidfield.Location = new Point(560, 5);
            this.groupMidfield.Name = "groupMidfield";
            this.groupMidfield.Size = new Size(215, 225);
            this.groupMidfield.Text = "Midfield";
            this.numericMidfielderSkills.Location = new Point(6, 18);
            this.numericMidfielderSkills.Name = "numericMidfielderSkills";
            this.numericMidfielderSkills.Size = new Size(60, 20);
            this.numericMidfielderSkills.Maximum = 99;
            this.numericMidfielderSkills.ValueChanged += new EventHandler(this.numericMidfielderSkills_ValueChanged);
            this.labelShortPassing.Location = new Point(6, 50);
            this.labelShortPassing.Name = "labelShortPassing";
            this.labelShortPassing.Text = "ShortPassing 0";
            this.trackShortPassing.Location = new Point(100, 42);
            this.trackShortPassing.Name = "trackShortPassing";
            this.trackShortPassing.Maximum = 99;
            this.trackShortPassing.TickFrequency = 10;
            this.trackShortPassing.ValueChanged += new EventHandler(this.trackShortPassing_ValueChanged);
            this.labelLongPassing.Location = new Point(6, 95);
            this.labelLongPassing.Name = "labelLongPassing";
            this.labelLongPassing.Text = "LongPassing 0";
            this.trackLongPassing.Location = new Point(100, 87);
            this.trackLongPassing.Name = "trackLongPassing";
            this.trackLongPassing.Maximum = 99;
            this.trackLongPassing.TickFrequency = 10;
            this.trackLongPassing.ValueChanged += new EventHandler(this.trackLongPassing_ValueChanged);
            this.labelCrossing.Location = new Point(6, 140);
            this.labelCrossing.Name = "labelCrossing";
            this.labelCrossing.Text = "Crossing 0";
            this.trackCrossing.Location = new Point(100, 132);
            this.trackCrossing.Name = "trackCrossing";
            this.trackCrossing.Maximum = 99;
            this.trackCrossing.TickFrequency = 10;
            this.trackCrossing.ValueChanged += new EventHandler(this.trackCrossing_ValueChanged);
            this.labelBallControl.Location = new Point(6, 185);
            this.labelBallControl.Name = "labelBallControl";
            this.labelBallControl.Text = "BallControl 0";
            this.trackBallControl.Location = new Point(100, 177);
            this.trackBallControl.Name = "trackBallControl";
            this.trackBallControl.Maximum = 99;
            this.trackBallControl.TickFrequency = 10;
            this.trackBallControl.ValueChanged += new EventHandler(this.trackBallControl_ValueChanged);
            // groupAttack
            this.groupAttack.Controls.AddRange(new Control[] {
                this.numericAttackingSkills, this.labelFinishing, this.trackFinishing, this.labelShotPower,
                this.trackShotPower, this.labelLongShot, this.trackLongShot, this.labelFreeKick,
                this.trackFreeKick, this.labelDribbling, this.trackDribbling});
            this.groupAttack.Location = new Point(560, 235);
            this.groupAttack.Name = "groupAttack";
            this.groupAttack.Size = new Size(215, 270);
            this.groupAttack.Text = "Attack";
            this.numericAttackingSkills.Location = new Point(6, 18);
            this.numericAttackingSkills.Name = "numericAttackingSkills";
            this.numericAttackingSkills.Size = new Size(60, 20);
            this.numericAttackingSkills.Maximum = 99;
            this.numericAttackingSkills.ValueChanged += new EventHandler(this.numericAttackingSkills_ValueChanged);
            this.labelFinishing.Location = new Point(6, 50);
            this.labelFinishing.Name = "labelFinishing";
            this.labelFinishing.Text = "Finishing 0";
            this.trackFinishing.Location = new Point(100, 42);
            this.trackFinishing.Name = "trackFinishing";
            this.trackFinishing.Maximum = 99;
            this.trackFinishing.TickFrequency = 10;
            this.trackFinishing.ValueChanged += new EventHandler(this.trackFinishing_ValueChanged);
            this.labelShotPower.Location = new Point(6, 95);
            this.labelShotPower.Name = "labelShotPower";
            this.labelShotPower.Text = "ShotPower 0";
            this.trackShotPower.Location = new Point(100, 87);
            this.trackShotPower.Name = "trackShotPower";
            this.trackShotPower.Maximum = 99;
            this.trackShotPower.TickFrequency = 10;
            this.trackShotPower.ValueChanged += new EventHandler(this.trackShotPower_ValueChanged);
            this.labelLongShot.Location = new Point(6, 140);
            this.labelLongShot.Name = "labelLongShot";
            this.labelLongShot.Text = "LongShot 0";
            this.trackLongShot.Location = new Point(100, 132);
            this.trackLongShot.Name = "trackLongShot";
            this.trackLongShot.Maximum = 99;
            this.trackLongShot.TickFrequency = 10;
            this.trackLongShot.ValueChanged += new EventHandler(this.trackLongShot_ValueChanged);
            this.labelFreeKick.Location = new Point(6, 185);
            this.labelFreeKick.Name = "labelFreeKick";
            this.labelFreeKick.Text = "FreeKick 0";
            this.trackFreeKick.Location = new Point(100, 177);
            this.trackFreeKick.Name = "trackFreeKick";
            this.trackFreeKick.Maximum = 99;
            this.trackFreeKick.TickFrequency = 10;
            this.trackFreeKick.ValueChanged += new EventHandler(this.trackFreeKick_ValueChanged);
            this.labelDribbling.Location = new Point(6, 230);
            this.labelDribbling.Name = "labelDribbling";
            this.labelDribbling.Text = "Dribbling 0";
            this.trackDribbling.Location = new Point(100, 222);
            this.trackDribbling.Name = "trackDribbling";
            this.trackDribbling.Maximum = 99;
            this.trackDribbling.TickFrequency = 10;
            this.trackDribbling.ValueChanged += new EventHandler(this.trackDribbling_ValueChanged);
            // groupPhysical
            this.groupPhysical.Controls.AddRange(new Control[] {
                this.numericPhysicalSkills, this.labelAcceleration, this.trackAcceleration,
                this.labelSprintSpeed, this.trackSprintSpeed, this.labelStamina, this.trackStamina,
                this.labelStrength, this.trackStrength, this.labelReactions, this.trackReactions,
                this.labelTactical, this.trackTactical, this.labelPotential, this.trackPotential,
                this.labelPlayerComposure, this.trackPlayerComposure, this.labelPlayerPositioning,
                this.trackPlayerPositioning});
            this.groupPhysical.Location = new Point(780, 5);
            this.groupPhysical.Name = "groupPhysical";
            this.groupPhysical.Size = new Size(215, 450);
            this.groupPhysical.Text = "Physical";
            this.numericPhysicalSkills.Location = new Point(6, 18);
            this.numericPhysicalSkills.Name = "numericPhysicalSkills";
            this.numericPhysicalSkills.Size = new Size(60, 20);
            this.numericPhysicalSkills.Maximum = 99;
            this.numericPhysicalSkills.ValueChanged += new EventHandler(this.numericPhysicalSkills_ValueChanged);
            this.labelAcceleration.Location = new Point(6, 50);
            this.labelAcceleration.Name = "labelAcceleration";
            this.labelAcceleration.Text = "Acceleration 0";
            this.trackAcceleration.Location = new Point(100, 42);
            this.trackAcceleration.Name = "trackAcceleration";
            this.trackAcceleration.Maximum = 99;
            this.trackAcceleration.TickFrequency = 10;
            this.trackAcceleration.ValueChanged += new EventHandler(this.trackAcceleration_ValueChanged);
            this.labelSprintSpeed.Location = new Point(6, 95);
            this.labelSprintSpeed.Name = "labelSprintSpeed";
            this.labelSprintSpeed.Text = "SprintSpeed 0";
            this.trackSprintSpeed.Location = new Point(100, 87);
            this.trackSprintSpeed.Name = "trackSprintSpeed";
            this.trackSprintSpeed.Maximum = 99;
            this.trackSprintSpeed.TickFrequency = 10;
            this.trackSprintSpeed.ValueChanged += new EventHandler(this.trackSprintSpeed_ValueChanged);
            this.labelStamina.Location = new Point(6, 140);
            this.labelStamina.Name = "labelStamina";
            this.labelStamina.Text = "Stamina 0";
            this.trackStamina.Location = new Point(100, 132);
            this.trackStamina.Name = "trackStamina";
            this.trackStamina.Maximum = 99;
            this.trackStamina.TickFrequency = 10;
            this.trackStamina.ValueChanged += new EventHandler(this.trackStamina_ValueChanged);
            this.labelStrength.Location = new Point(6, 185);
            this.labelStrength.Name = "labelStrength";
            this.labelStrength.Text = "Strength 0";
            this.trackStrength.Location = new Point(100, 177);
            this.trackStrength.Name = "trackStrength";
            this.trackStrength.Maximum = 99;
            this.trackStrength.TickFrequency = 10;
            this.trackStrength.ValueChanged += new EventHandler(this.trackStrength_ValueChanged);
            this.labelReactions.Location = new Point(6, 230);
            this.labelReactions.Name = "labelReactions";
            this.labelReactions.Text = "Reactions 0";
            this.trackReactions.Location = new Point(100, 222);
            this.trackReactions.Name = "trackReactions";
            this.trackReactions.Maximum = 99;
            this.trackReactions.TickFrequency = 10;
            this.trackReactions.ValueChanged += new EventHandler(this.trackReactions_ValueChanged);
            this.labelTactical.Location = new Point(6, 275);
            this.labelTactical.Name = "labelTactical";
            this.labelTactical.Text = "Awareness 0";
            this.trackTactical.Location = new Point(100, 267);
            this.trackTactical.Name = "trackTactical";
            this.trackTactical.Maximum = 99;
            this.trackTactical.TickFrequency = 10;
            this.trackTactical.ValueChanged += new EventHandler(this.trackTactical_ValueChanged);
            this.labelPotential.Location = new Point(6, 320);
            this.labelPotential.Name = "labelPotential";
            this.labelPotential.Text = "Potential 0";
            this.trackPotential.Location = new Point(100, 312);
            this.trackPotential.Name = "trackPotential";
            this.trackPotential.Maximum = 99;
            this.trackPotential.TickFrequency = 10;
            this.trackPotential.ValueChanged += new EventHandler(this.trackPotential_ValueChanged);
            this.labelPlayerComposure.Location = new Point(6, 365);
            this.labelPlayerComposure.Name = "labelPlayerComposure";
            this.labelPlayerComposure.Text = "Composure 0";
            this.trackPlayerComposure.Location = new Point(100, 357);
            this.trackPlayerComposure.Name = "trackPlayerComposure";
            this.trackPlayerComposure.Maximum = 99;
            this.trackPlayerComposure.TickFrequency = 10;
            this.trackPlayerComposure.ValueChanged += new EventHandler(this.trackPlayerComposure_ValueChanged);
            this.labelPlayerPositioning.Location = new Point(6, 410);
            this.labelPlayerPositioning.Name = "labelPlayerPositioning";
            this.labelPlayerPositioning.Text = "Positioning 0";
            this.trackPlayerPositioning.Location = new Point(100, 402);
            this.trackPlayerPositioning.Name = "trackPlayerPositioning";
            this.trackPlayerPositioning.Maximum = 99;
            this.trackPlayerPositioning.TickFrequency = 10;
            this.trackPlayerPositioning.ValueChanged += new EventHandler(this.trackPlayerPositioning_ValueChanged);
            this.label22.Location = new Point(340, 518);
            this.label22.Name = "label22";
            this.label22.Text = "Retirement age";
            this.numericRetirementAge.Location = new Point(450, 515);
            this.numericRetirementAge.Name = "numericRetirementAge";
            this.numericRetirementAge.ValueChanged += new EventHandler(this.numericRetirementAge_ValueChanged);
            this.label23.Location = new Point(340, 543);
            this.label23.Name = "label23";
            this.label23.Text = "Celebration";
            this.numericCelebration.Location = new Point(450, 540);
            this.numericCelebration.Name = "numericCelebration";
            this.numericCelebration.ValueChanged += new EventHandler(this.numericCelebration_ValueChanged);
            this.label24.Location = new Point(340, 568);
            this.label24.Name = "label24";
            this.label24.Text = "Learning speed";
            this.numericLearningSpeed.Location = new Point(450, 565);
            this.numericLearningSpeed.Name = "numericLearningSpeed";
            this.numericLearningSpeed.ValueChanged += new EventHandler(this.numericLearningSpeed_ValueChanged);
            this.label25.Location = new Point(340, 593);
            this.label25.Name = "label25";
            this.label25.Text = "Playing style";
            this.domainPlayingStyle.Location = new Point(450, 590);
            this.domainPlayingStyle.Name = "domainPlayingStyle";
            this.domainPlayingStyle.Size = new Size(200, 20);
            this.domainPlayingStyle.SelectedItemChanged += new EventHandler(this.domainPlayingStyle_SelectedItemChanged);
            this.label26.Location = new Point(680, 518);
            this.label26.Name = "label26";
            this.label26.Text = "Reputation";
            this.domainInternationalReputation.Location = new Point(790, 515);
            this.domainInternationalReputation.Name = "domainInternationalReputation";
            this.domainInternationalReputation.Items.AddRange(new object[] {
                "1", "2", "3", "4", "5"});
            this.domainInternationalReputation.SelectedItemChanged += new EventHandler(this.domainInternationalReputation_SelectedItemChanged);
            this.label27.Location = new Point(680, 543);
            this.label27.Name = "label27";
            this.label27.Text = "Dev. type";
            this.domainDevelopmentType.Location = new Point(790, 540);
            this.domainDevelopmentType.Name = "domainDevelopmentType";
            this.domainDevelopmentType.Items.AddRange(new object[] {
                "Early", "Normal", "Late"});
            this.domainDevelopmentType.SelectedItemChanged += new EventHandler(this.domainDevelopmentType_SelectedItemChanged);
            this.label28.Location = new Point(680, 568);
            this.label28.Name = "label28";
            this.label28.Text = "Dev. style";
            this.domainDevelopmentStyle.Location = new Point(790, 565);
            this.domainDevelopmentStyle.Name = "domainDevelopmentStyle";
            this.domainDevelopmentStyle.Items.AddRange(new object[] {
                "Steady", "Fast", "Slow"});
            this.domainDevelopmentStyle.SelectedItemChanged += new EventHandler(this.domainDevelopmentStyle_SelectedItemChanged);
            // pageFace
            this.pageFace.Controls.AddRange(new Control[] {
                this.groupGenericFace, this.groupFarHair, this.label37, this.comboEyesColorSpecific,
                this.checkShowTexures, this.checkShowGenericTextures, this.checkShow3D,
                this.viewer2DPlayerGui, this.viewer2DRealPicture, this.viewer3D, this.tool3D, this.label38,
                this.viewer2DFaceTexture, this.label39, this.viewer2DHairColorTexture,
                this.viewer2DHairAlfaTexture});
            this.pageFace.Name = "pageFace";
            this.pageFace.Text = "Face";
            // groupGenericFace
            this.groupGenericFace.Controls.AddRange(new Control[] {
                this.groupHeadModel, this.groupHair, this.label31, this.comboSkinColor, this.label32,
                this.comboSkintype, this.label33, this.comboEyescolor, this.label34, this.domainFacialHair,
                this.label35, this.comboFacialHairColor, this.label36, this.comboSideburns});
            this.groupGenericFace.Location = new Point(5, 5);
            this.groupGenericFace.Name = "groupGenericFace";
            this.groupGenericFace.Size = new Size(420, 305);
            this.groupGenericFace.Text = "Generic face";
            // groupHeadModel
            this.groupHeadModel.Controls.AddRange(new Control[] {
                this.radioButtonAfrican, this.comboAfricanModels, this.radioButtonAsiatic,
                this.comboAsiaticModels, this.radioButtonCaucasic, this.comboCaucasicModels,
                this.radioButtonLatin, this.comboLatinModels});
            this.groupHeadModel.Location = new Point(5, 15);
            this.groupHeadModel.Name = "groupHeadModel";
            this.groupHeadModel.Size = new Size(410, 75);
            this.groupHeadModel.Text = "Head model";
            this.radioButtonAfrican.Location = new Point(5, 15);
            this.radioButtonAfrican.Name = "radioButtonAfrican";
            this.radioButtonAfrican.Size = new Size(68, 23);
            this.radioButtonAfrican.Text = "African";
            this.radioButtonAfrican.Appearance = Appearance.Button;
            this.radioButtonAfrican.CheckedChanged += new EventHandler(this.radioButtonAfrican_CheckedChanged);
            this.comboAfricanModels.Location = new Point(5, 45);
            this.comboAfricanModels.Name = "comboAfricanModels";
            this.comboAfricanModels.Size = new Size(300, 21);
            this.comboAfricanModels.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboAfricanModels.Visible = false;
            this.comboAfricanModels.Items.AddRange(new object[] {
                "Model n. 1000", "Model n. 1001", "Model n. 1002", "Model n. 1003", "Model n. 1004",
                "Model n. 1005", "Model n. 1006", "Model n. 1007", "Model n. 1008", "Model n. 1009",
                "Model n. 1010", "Model n. 1011", "Model n. 1012", "Model n. 1013", "Model n. 1014",
                "Model n. 1015", "Model n. 1016", "Model n. 1017", "Model n. 1018", "Model n. 3000",
                "Model n. 3001", "Model n. 3002", "Model n. 3003", "Model n. 3004", "Model n. 3005",
                "Model n. 4500", "Model n. 4501", "Model n. 4502", "Model n. 5000", "Model n. 5001",
                "Model n. 5002", "Model n. 5003"});
            this.comboAfricanModels.SelectedIndexChanged += new EventHandler(this.comboAfricanModels_SelectedIndexChanged);
            this.radioButtonAsiatic.Location = new Point(75, 15);
            this.radioButtonAsiatic.Name = "radioButtonAsiatic";
            this.radioButtonAsiatic.Size = new Size(68, 23);
            this.radioButtonAsiatic.Text = "Asiatic";
            this.radioButtonAsiatic.Appearance = Appearance.Button;
            this.radioButtonAsiatic.CheckedChanged += new EventHandler(this.radioButtonAsiatic_CheckedChanged);
            this.comboAsiaticModels.Location = new Point(5, 45);
            this.comboAsiaticModels.Name = "comboAsiaticModels";
            this.comboAsiaticModels.Size = new Size(300, 21);
            this.comboAsiaticModels.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboAsiaticModels.Visible = false;
            this.comboAsiaticModels.Items.AddRange(new object[] {
                "Model n. 500", "Model n. 501", "Model n. 502", "Model n. 503", "Model n. 504",
                "Model n. 505", "Model n. 506", "Model n. 507", "Model n. 508", "Model n. 509",
                "Model n. 510", "Model n. 511", "Model n. 512", "Model n. 513", "Model n. 514",
                "Model n. 515", "Model n. 516", "Model n. 517", "Model n. 518", "Model n. 519",
                "Model n. 520"});
            this.comboAsiaticModels.SelectedIndexChanged += new EventHandler(this.comboAsiaticModels_SelectedIndexChanged);
            this.radioButtonCaucasic.Location = new Point(145, 15);
            this.radioButtonCaucasic.Name = "radioButtonCaucasic";
            this.radioButtonCaucasic.Size = new Size(68, 23);
            this.radioButtonCaucasic.Text = "Caucasian";
            this.radioButtonCaucasic.Appearance = Appearance.Button;
            this.radioButtonCaucasic.CheckedChanged += new EventHandler(this.radioButtonCaucasic_CheckedChanged);
            this.comboCaucasicModels.Location = new Point(5, 45);
            this.comboCaucasicModels.Name = "comboCaucasicModels";
            this.comboCaucasicModels.Size = new Size(300, 21);
            this.comboCaucasicModels.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboCaucasicModels.Visible = false;
            this.comboCaucasicModels.Items.AddRange(new object[] {
                "Model n. 1", "Model n. 2", "Model n. 3", "Model n. 4", "Model n. 5", "Model n. 6",
                "Model n. 7", "Model n. 8", "Model n. 9", "Model n. 10", "Model n. 11", "Model n. 12",
                "Model n. 13", "Model n. 14", "Model n. 15", "Model n. 16", "Model n. 17", "Model n. 18",
                "Model n. 19", "Model n. 20", "Model n. 21", "Model n. 22", "Model n. 23", "Model n. 24",
                "Model n. 25", "Model n. 2000", "Model n. 2001", "Model n. 2002", "Model n. 2003",
                "Model n. 2004", "Model n. 2005", "Model n. 2006", "Model n. 2007", "Model n. 2008",
                "Model n. 2009", "Model n. 2010", "Model n. 2012", "Model n. 3500", "Model n. 3501",
                "Model n. 3502", "Model n. 3503", "Model n. 3504", "Model n. 3505", "Model n. 4000",
                "Model n. 4001", "Model n. 4002", "Model n. 4003"});
            this.comboCaucasicModels.SelectedIndexChanged += new EventHandler(this.comboCaucasicModels_SelectedIndexChanged);
            this.radioButtonLatin.Location = new Point(215, 15);
            this.radioButtonLatin.Name = "radioButtonLatin";
            this.radioButtonLatin.Size = new Size(68, 23);
            this.radioButtonLatin.Text = "Latin";
            this.radioButtonLatin.Appearance = Appearance.Button;
            this.radioButtonLatin.CheckedChanged += new EventHandler(this.radioButtonLatin_CheckedChanged);
            this.comboLatinModels.Location = new Point(5, 45);
            this.comboLatinModels.Name = "comboLatinModels";
            this.comboLatinModels.Size = new Size(300, 21);
            this.comboLatinModels.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboLatinModels.Visible = false;
            this.comboLatinModels.Items.AddRange(new object[] {
                "Model n. 1500", "Model n. 1501", "Model n. 1502", "Model n. 1503", "Model n. 1504",
                "Model n. 1505", "Model n. 1506", "Model n. 1507", "Model n. 1508", "Model n. 1509",
                "Model n. 1510", "Model n. 1511", "Model n. 1512", "Model n. 1513", "Model n. 1514",
                "Model n. 1515", "Model n. 1516", "Model n. 1517", "Model n. 1518", "Model n. 1519",
                "Model n. 1520", "Model n. 1521", "Model n. 1522", "Model n. 1523", "Model n. 1524",
                "Model n. 1525", "Model n. 1526", "Model n. 2500", "Model n. 2501", "Model n. 2502",
                "Model n. 2503", "Model n. 2504", "Model n. 2505", "Model n. 2506"});
            this.comboLatinModels.SelectedIndexChanged += new EventHandler(this.comboLatinModels_SelectedIndexChanged);
            // groupHair
            this.groupHair.Controls.AddRange(new Control[] {
                this.radioShaven, this.comboShaven, this.radioVeryShort, this.comboVeryShort,
                this.radioShort, this.comboShort, this.radioModern, this.comboModern, this.radioMedium,
                this.comboMedium, this.radioLong, this.comboLong, this.radioAfro, this.comboAfro,
                this.radioHeadband, this.comboHeadband, this.label29, this.numericHairType, this.label30,
                this.domainHairColor});
            this.groupHair.Location = new Point(5, 92);
            this.groupHair.Name = "groupHair";
            this.groupHair.Size = new Size(410, 125);
            this.groupHair.Text = "Hair model";
            this.radioShaven.Location = new Point(5, 15);
            this.radioShaven.Name = "radioShaven";
            this.radioShaven.Size = new Size(73, 23);
            this.radioShaven.Text = "Shaven";
            this.radioShaven.Appearance = Appearance.Button;
            this.radioShaven.Tag = this.comboShaven;
            this.radioShaven.CheckedChanged += new EventHandler(this.radioShaven_CheckedChanged);
            this.comboShaven.Location = new Point(5, 68);
            this.comboShaven.Name = "comboShaven";
            this.comboShaven.Size = new Size(300, 21);
            this.comboShaven.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboShaven.Visible = false;
            this.comboShaven.Items.AddRange(new object[] {
                "Model n. 0", "Model n. 25", "Model n. 1", "Model n. 43", "Model n. 41", "Model n. 46"});
            this.comboShaven.SelectedIndexChanged += new EventHandler(this.comboShaven_SelectedIndexChanged);
            this.radioVeryShort.Location = new Point(80, 15);
            this.radioVeryShort.Name = "radioVeryShort";
            this.radioVeryShort.Size = new Size(73, 23);
            this.radioVeryShort.Text = "Very short";
            this.radioVeryShort.Appearance = Appearance.Button;
            this.radioVeryShort.Tag = this.comboVeryShort;
            this.radioVeryShort.CheckedChanged += new EventHandler(this.radioVeryShort_CheckedChanged);
            this.comboVeryShort.Location = new Point(5, 68);
            this.comboVeryShort.Name = "comboVeryShort";
            this.comboVeryShort.Size = new Size(300, 21);
            this.comboVeryShort.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboVeryShort.Visible = false;
            this.comboVeryShort.Items.AddRange(new object[] {
                "Model n. 26", "Model n. 29", "Model n. 47", "Model n. 72", "Model n. 92", "Model n. 16",
                "Model n. 28", "Model n. 31", "Model n. 37", "Model n. 40", "Model n. 45", "Model n. 65",
                "Model n. 77", "Model n. 90"});
            this.comboVeryShort.SelectedIndexChanged += new EventHandler(this.comboVeryShort_SelectedIndexChanged);
            this.radioShort.Location = new Point(155, 15);
            this.radioShort.Name = "radioShort";
            this.radioShort.Size = new Size(73, 23);
            this.radioShort.Text = "Short";
            this.radioShort.Appearance = Appearance.Button;
            this.radioShort.Tag = this.comboShort;
            this.radioShort.CheckedChanged += new EventHandler(this.radioShort_CheckedChanged);
            this.comboShort.Location = new Point(5, 68);
            this.comboShort.Name = "comboShort";
            this.comboShort.Size = new Size(300, 21);
            this.comboShort.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboShort.Visible = false;
            this.comboShort.Items.AddRange(new object[] {
                "Model n. 2", "Model n. 21", "Model n. 22", "Model n. 30", "Model n. 38", "Model n. 54",
                "Model n. 57", "Model n. 70", "Model n. 75", "Model n. 78", "Model n. 82", "Model n. 97"});
            this.comboShort.SelectedIndexChanged += new EventHandler(this.comboShort_SelectedIndexChanged);
            this.radioModern.Location = new Point(230, 15);
            this.radioModern.Name = "radioModern";
            this.radioModern.Size = new Size(73, 23);
            this.radioModern.Text = "Modern";
            this.radioModern.Appearance = Appearance.Button;
            this.radioModern.Tag = this.comboModern;
            this.radioModern.CheckedChanged += new EventHandler(this.radioModern_CheckedChanged);
            this.comboModern.Location = new Point(5, 68);
            this.comboModern.Name = "comboModern";
            this.comboModern.Size = new Size(300, 21);
            this.comboModern.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboModern.Visible = false;
            this.comboModern.Items.AddRange(new object[] {
                "Model n. 17", "Model n. 18", "Model n. 19", "Model n. 24", "Model n. 39", "Model n. 60",
                "Model n. 61", "Model n. 63", "Model n. 64", "Model n. 86", "Model n. 88", "Model n. 89",
                "Model n. 94"});
            this.comboModern.SelectedIndexChanged += new EventHandler(this.comboModern_SelectedIndexChanged);
            this.radioMedium.Location = new Point(5, 40);
            this.radioMedium.Name = "radioMedium";
            this.radioMedium.Size = new Size(73, 23);
            this.radioMedium.Text = "Medium";
            this.radioMedium.Appearance = Appearance.Button;
            this.radioMedium.Tag = this.comboMedium;
            this.radioMedium.CheckedChanged += new EventHandler(this.radioButtonMedium_CheckedChanged);
            this.comboMedium.Location = new Point(5, 68);
            this.comboMedium.Name = "comboMedium";
            this.comboMedium.Size = new Size(300, 21);
            this.comboMedium.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboMedium.Visible = false;
            this.comboMedium.Items.AddRange(new object[] {
                "Model n. 36", "Model n. 74", "Model n. 13", "Model n. 35", "Model n. 59", "Model n. 69",
                "Model n. 73", "Model n. 85", "Model n. 93", "Model n. 32", "Model n. 66", "Model n. 67",
                "Model n. 68", "Model n. 14", "Model n. 20", "Model n. 23", "Model n. 58", "Model n. 62",
                "Model n. 83", "Model n. 95", "Model n. 22", "Model n. 52", "Model n. 87"});
            this.comboMedium.SelectedIndexChanged += new EventHandler(this.comboMedium_SelectedIndexChanged);
            this.radioLong.Location = new Point(80, 40);
            this.radioLong.Name = "radioLong";
            this.radioLong.Size = new Size(73, 23);
            this.radioLong.Text = "Long";
            this.radioLong.Appearance = Appearance.Button;
            this.radioLong.Tag = this.comboLong;
            this.radioLong.CheckedChanged += new EventHandler(this.radioButtonLong_CheckedChanged);
            this.comboLong.Location = new Point(5, 68);
            this.comboLong.Name = "comboLong";
            this.comboLong.Size = new Size(300, 21);
            this.comboLong.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboLong.Visible = false;
            this.comboLong.Items.AddRange(new object[] {
                "Model n. 8", "Model n. 9", "Model n. 15", "Model n. 44", "Model n. 84", "Model n. 34",
                "Model n. 10", "Model n. 33", "Model n. 12", "Model n. 80", "Model n. 11", "Model n. 51",
                "Model n. 79", "Model n. 53", "Model n. 7", "Model n. 48"});
            this.comboLong.SelectedIndexChanged += new EventHandler(this.comboLong_SelectedIndexChanged);
            this.radioAfro.Location = new Point(155, 40);
            this.radioAfro.Name = "radioAfro";
            this.radioAfro.Size = new Size(73, 23);
            this.radioAfro.Text = "Afro";
            this.radioAfro.Appearance = Appearance.Button;
            this.radioAfro.Tag = this.comboAfro;
            this.radioAfro.CheckedChanged += new EventHandler(this.radioButtonAfro_CheckedChanged);
            this.comboAfro.Location = new Point(5, 68);
            this.comboAfro.Name = "comboAfro";
            this.comboAfro.Size = new Size(300, 21);
            this.comboAfro.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboAfro.Visible = false;
            this.comboAfro.Items.AddRange(new object[] {
                "Model n. 71", "Model n. 4", "Model n. 42", "Model n. 27", "Model n. 5", "Model n. 6",
                "Model n. 96", "Model n. 3"});
            this.comboAfro.SelectedIndexChanged += new EventHandler(this.comboAfro_SelectedIndexChanged);
            this.radioHeadband.Location = new Point(230, 40);
            this.radioHeadband.Name = "radioHeadband";
            this.radioHeadband.Size = new Size(73, 23);
            this.radioHeadband.Text = "Headband";
            this.radioHeadband.Appearance = Appearance.Button;
            this.radioHeadband.Tag = this.comboHeadband;
            this.radioHeadband.CheckedChanged += new EventHandler(this.radioHeadband_CheckedChanged);
            this.comboHeadband.Location = new Point(5, 68);
            this.comboHeadband.Name = "comboHeadband";
            this.comboHeadband.Size = new Size(300, 21);
            this.comboHeadband.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboHeadband.Visible = false;
            this.comboHeadband.Items.AddRange(new object[] {
                "Model n. 55", "Model n. 56", "Model n. 76", "Model n. 81", "Model n. 49", "Model n. 91"});
            this.comboHeadband.SelectedIndexChanged += new EventHandler(this.comboHeadband_SelectedIndexChanged);
            this.label29.Location = new Point(5, 98);
            this.label29.Name = "label29";
            this.label29.Text = "Code";
            this.numericHairType.Location = new Point(105, 95);
            this.numericHairType.Name = "numericHairType";
            this.numericHairType.Size = new Size(60, 20);
            this.numericHairType.Enabled = false;
            this.label30.Location = new Point(190, 98);
            this.label30.Name = "label30";
            this.label30.Text = "Colour";
            this.domainHairColor.Location = new Point(290, 95);
            this.domainHairColor.Name = "domainHairColor";
            this.domainHairColor.Size = new Size(110, 20);
            this.domainHairColor.Items.AddRange(new object[] {
                "Blonde", "Black", "Dark Blonde", "Dark Brown", "Light Blonde", "Light Brown", "Brown",
                "Red", "White", "Gray", "Green", "Violet"});
            this.domainHairColor.SelectedItemChanged += new EventHandler(this.domainHairColor_SelectedItemChanged);
            this.label31.Location = new Point(10, 228);
            this.label31.Name = "label31";
            this.label31.Text = "Skin tone";
            this.comboSkinColor.Location = new Point(110, 225);
            this.comboSkinColor.Name = "comboSkinColor";
            this.comboSkinColor.Size = new Size(95, 21);
            this.comboSkinColor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboSkinColor.Items.AddRange(new object[] {
                "0 = unused", "Light pink", "Pink", "3 = unused", "Llight Yellow", "Medium Yellow",
                "Dark Yellow", "7 = unused", "Light Brown", "Medium Brown", "Dark brown"});
            this.comboSkinColor.SelectedIndexChanged += new EventHandler(this.comboSkinColor_SelectedIndexChanged);
            this.label32.Location = new Point(10, 253);
            this.label32.Name = "label32";
            this.label32.Text = "Skin type";
            this.comboSkintype.Location = new Point(110, 250);
            this.comboSkintype.Name = "comboSkintype";
            this.comboSkintype.Size = new Size(95, 21);
            this.comboSkintype.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboSkintype.Items.AddRange(new object[] {
                "Clean", "Freckled", "Rough"});
            this.comboSkintype.SelectedIndexChanged += new EventHandler(this.comboSkintype_SelectedIndexChanged);
            this.label33.Location = new Point(10, 278);
            this.label33.Name = "label33";
            this.label33.Text = "Eye colour";
            this.comboEyescolor.Location = new Point(110, 275);
            this.comboEyescolor.Name = "comboEyescolor";
            this.comboEyescolor.Size = new Size(95, 21);
            this.comboEyescolor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboEyescolor.Items.AddRange(new object[] {
                "Dark Blue", "Light Blue", "Dark Brown", "Light Brown", "Dark Green", "Grey", "Light Green"});
            this.comboEyescolor.SelectedIndexChanged += new EventHandler(this.comboEyescolor_SelectedIndexChanged);
            this.label34.Location = new Point(215, 228);
            this.label34.Name = "label34";
            this.label34.Text = "Facial hair";
            this.domainFacialHair.Location = new Point(315, 225);
            this.domainFacialHair.Name = "domainFacialHair";
            this.domainFacialHair.Size = new Size(95, 21);
            this.domainFacialHair.Items.AddRange(new object[] {
                "None", "Chin Beard", "Chin Strap", "Goatee", "Medium Beard", "Moustache", "Thin Goatee",
                "Thin Beard", "Stubble", "Tuft"});
            this.domainFacialHair.SelectedItemChanged += new EventHandler(this.domainFacialHair_SelectedItemChanged);
            this.label35.Location = new Point(215, 253);
            this.label35.Name = "label35";
            this.label35.Text = "Beard colour";
            this.comboFacialHairColor.Location = new Point(315, 250);
            this.comboFacialHairColor.Name = "comboFacialHairColor";
            this.comboFacialHairColor.Size = new Size(95, 21);
            this.comboFacialHairColor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboFacialHairColor.Items.AddRange(new object[] {
                "Black", "Blonde", "Dark Brown", "Light Blonde", "Light Brown", "Brown", "Red"});
            this.comboFacialHairColor.SelectedIndexChanged += new EventHandler(this.comboFacialHairColor_SelectedIndexChanged);
            this.label36.Location = new Point(215, 278);
            this.label36.Name = "label36";
            this.label36.Text = "Sideburns";
            this.comboSideburns.Location = new Point(315, 275);
            this.comboSideburns.Name = "comboSideburns";
            this.comboSideburns.Size = new Size(95, 21);
            this.comboSideburns.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboSideburns.Items.AddRange(new object[] {
                "None", "Short", "Long", "3=Unused"});
            this.comboSideburns.SelectedIndexChanged += new EventHandler(this.comboSideburns_SelectedIndexChanged);
            // groupFarHair
            this.groupFarHair.Controls.AddRange(new Control[] {
                this.radioFarHair_0, this.radioFarHair_1, this.radioFarHair_2, this.radioFarHair_3,
                this.radioFarHair_4, this.radioFarHair_5, this.radioFarHair_6, this.radioFarHair_7,
                this.radioFarHair_8, this.radioFarHair_9, this.radioFarHair_10, this.radioFarHair_11,
                this.radioFarHair_12, this.radioFarHair_13, this.radioFarHair_14, this.radioFarHair_15,
                this.radioFarHair_16, this.radioFarHair_17});
            this.groupFarHair.Location = new Point(5, 315);
            this.groupFarHair.Name = "groupFarHair";
            this.groupFarHair.Size = new Size(420, 75);
            this.groupFarHair.Text = "Far hair";
            this.radioFarHair_0.Location = new Point(5, 18);
            this.radioFarHair_0.Name = "radioFarHair_0";
            this.radioFarHair_0.Size = new Size(44, 23);
            this.radioFarHair_0.Text = "0";
            this.radioFarHair_0.CheckedChanged += new EventHandler(this.radioFarHair_CheckedChanged);
            this.radioFarHair_1.Location = new Point(50, 18);
            this.radioFarHair_1.Name = "radioFarHair_1";
            this.radioFarHair_1.Size = new Size(44, 23);
            this.radioFarHair_1.Text = "1";
            this.radioFarHair_1.CheckedChanged += new EventHandler(this.radioFarHair_CheckedChanged);
            this.radioFarHair_2.Location = new Point(95, 18);
            this.radioFarHair_2.Name = "radioFarHair_2";
            this.radioFarHair_2.Size = new Size(44, 23);
            this.radioFarHair_2.Text = "2";
            this.radioFarHair_2.CheckedChanged += new EventHandler(this.radioFarHair_CheckedChanged);
            this.radioFarHair_3.Location = new Point(140, 18);
            this.radioFarHair_3.Name = "radioFarHair_3";
            this.radioFarHair_3.Size = new Size(44, 23);
            this.radioFarHair_3.Text = "3";
            this.radioFarHair_3.CheckedChanged += new EventHandler(this.radioFarHair_CheckedChanged);
            this.radioFarHair_4.Location = new Point(185, 18);
            this.radioFarHair_4.Name = "radioFarHair_4";
            this.radioFarHair_4.Size = new Size(44, 23);
            this.radioFarHair_4.Text = "4";
            this.radioFarHair_4.CheckedChanged += new EventHandler(this.radioFarHair_CheckedChanged);
            this.radioFarHair_5.Location = new Point(230, 18);
            this.radioFarHair_5.Name = "radioFarHair_5";
            this.radioFarHair_5.Size = new Size(44, 23);
            this.radioFarHair_5.Text = "5";
            this.radioFarHair_5.CheckedChanged += new EventHandler(this.radioFarHair_CheckedChanged);
            this.radioFarHair_6.Location = new Point(275, 18);
            this.radioFarHair_6.Name = "radioFarHair_6";
            this.radioFarHair_6.Size = new Size(44, 23);
            this.radioFarHair_6.Text = "6";
            this.radioFarHair_6.CheckedChanged += new EventHandler(this.radioFarHair_CheckedChanged);
            this.radioFarHair_7.Location = new Point(320, 18);
            this.radioFarHair_7.Name = "radioFarHair_7";
            this.radioFarHair_7.Size = new Size(44, 23);
            this.radioFarHair_7.Text = "7";
            this.radioFarHair_7.CheckedChanged += new EventHandler(this.radioFarHair_CheckedChanged);
            this.radioFarHair_8.Location = new Point(365, 18);
            this.radioFarHair_8.Name = "radioFarHair_8";
            this.radioFarHair_8.Size = new Size(44, 23);
            this.radioFarHair_8.Text = "8";
            this.radioFarHair_8.CheckedChanged += new EventHandler(this.radioFarHair_CheckedChanged);
            this.radioFarHair_9.Location = new Point(5, 43);
            this.radioFarHair_9.Name = "radioFarHair_9";
            this.radioFarHair_9.Size = new Size(44, 23);
            this.radioFarHair_9.Text = "9";
            this.radioFarHair_9.CheckedChanged += new EventHandler(this.radioFarHair_CheckedChanged);
            this.radioFarHair_10.Location = new Point(50, 43);
            this.radioFarHair_10.Name = "radioFarHair_10";
            this.radioFarHair_10.Size = new Size(44, 23);
            this.radioFarHair_10.Text = "10";
            this.radioFarHair_10.CheckedChanged += new EventHandler(this.radioFarHair_CheckedChanged);
            this.radioFarHair_11.Location = new Point(95, 43);
            this.radioFarHair_11.Name = "radioFarHair_11";
            this.radioFarHair_11.Size = new Size(44, 23);
            this.radioFarHair_11.Text = "11";
            this.radioFarHair_11.CheckedChanged += new EventHandler(this.radioFarHair_CheckedChanged);
            this.radioFarHair_12.Location = new Point(140, 43);
            this.radioFarHair_12.Name = "radioFarHair_12";
            this.radioFarHair_12.Size = new Size(44, 23);
            this.radioFarHair_12.Text = "12";
            this.radioFarHair_12.CheckedChanged += new EventHandler(this.radioFarHair_CheckedChanged);
            this.radioFarHair_13.Location = new Point(185, 43);
            this.radioFarHair_13.Name = "radioFarHair_13";
            this.radioFarHair_13.Size = new Size(44, 23);
            this.radioFarHair_13.Text = "13";
            this.radioFarHair_13.CheckedChanged += new EventHandler(this.radioFarHair_CheckedChanged);
            this.radioFarHair_14.Location = new Point(230, 43);
            this.radioFarHair_14.Name = "radioFarHair_14";
            this.radioFarHair_14.Size = new Size(44, 23);
            this.radioFarHair_14.Text = "14";
            this.radioFarHair_14.CheckedChanged += new EventHandler(this.radioFarHair_CheckedChanged);
            this.radioFarHair_15.Location = new Point(275, 43);
            this.radioFarHair_15.Name = "radioFarHair_15";
            this.radioFarHair_15.Size = new Size(44, 23);
            this.radioFarHair_15.Text = "15";
            this.radioFarHair_15.CheckedChanged += new EventHandler(this.radioFarHair_CheckedChanged);
            this.radioFarHair_16.Location = new Point(320, 43);
            this.radioFarHair_16.Name = "radioFarHair_16";
            this.radioFarHair_16.Size = new Size(44, 23);
            this.radioFarHair_16.Text = "16";
            this.radioFarHair_16.CheckedChanged += new EventHandler(this.radioFarHair_CheckedChanged);
            this.radioFarHair_17.Location = new Point(365, 43);
            this.radioFarHair_17.Name = "radioFarHair_17";
            this.radioFarHair_17.Size = new Size(44, 23);
            this.radioFarHair_17.Text = "17";
            this.radioFarHair_17.CheckedChanged += new EventHandler(this.radioFarHair_CheckedChanged);
            this.label37.Location = new Point(10, 403);
            this.label37.Name = "label37";
            this.label37.Text = "Eye colour";
            this.comboEyesColorSpecific.Location = new Point(110, 400);
            this.comboEyesColorSpecific.Name = "comboEyesColorSpecific";
            this.comboEyesColorSpecific.Size = new Size(95, 21);
            this.comboEyesColorSpecific.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboEyesColorSpecific.Items.AddRange(new object[] {
                "Dark Blue", "Light Blue", "Dark Brown", "Light Brown", "Dark Green", "Grey", "Light Green"});
            this.comboEyesColorSpecific.SelectedIndexChanged += new EventHandler(this.comboEyesColorSpecific_SelectedIndexChanged);
            this.checkShowTexures.Location = new Point(10, 428);
            this.checkShowTexures.Name = "checkShowTexures";
            this.checkShowTexures.Text = "Show textures";
            this.checkShowTexures.AutoSize = true;
            this.checkShowTexures.Checked = true;
            this.checkShowTexures.CheckedChanged += new EventHandler(this.checkShowTexures_CheckedChanged);
            this.checkShowGenericTextures.Location = new Point(130, 428);
            this.checkShowGenericTextures.Name = "checkShowGenericTextures";
            this.checkShowGenericTextures.Text = "Generic textures";
            this.checkShowGenericTextures.AutoSize = true;
            this.checkShowGenericTextures.CheckedChanged += new EventHandler(this.checkShowGenericTextures_CheckedChanged);
            this.checkShow3D.Location = new Point(270, 428);
            this.checkShow3D.Name = "checkShow3D";
            this.checkShow3D.Text = "Show 3D";
            this.checkShow3D.AutoSize = true;
            this.checkShow3D.Checked = true;
            this.checkShow3D.CheckedChanged += new EventHandler(this.checkShow3D_CheckedChanged);
            this.viewer2DPlayerGui.Location = new Point(5, 455);
            this.viewer2DPlayerGui.Name = "viewer2DPlayerGui";
            this.viewer2DPlayerGui.Size = new Size(140, 180);
            this.viewer2DRealPicture.Location = new Point(150, 455);
            this.viewer2DRealPicture.Name = "viewer2DRealPicture";
            this.viewer2DRealPicture.Size = new Size(275, 200);
            this.viewer3D.Location = new Point(435, 5);
            this.viewer3D.Name = "viewer3D";
            // The photo tool maps the area (16, 15, 224, 200) of the view onto the photo: the view
            // is sized and distanced so that the head fills that area.
            this.viewer3D.Size = new Size(256, 230);
            this.viewer3D.ViewZ = 45F;
            // tool3D
            this.tool3D.Items.AddRange(new ToolStripItem[] {
                this.toolPhoto, this.buttonImport3DModel, this.buttonExport3DModel, this.buttonRemove3DModel});
            this.tool3D.Location = new Point(435, 238);
            this.tool3D.Name = "tool3D";
            this.tool3D.Dock = DockStyle.None;
            this.tool3D.GripStyle = ToolStripGripStyle.Hidden;
            this.toolPhoto.Name = "toolPhoto";
            this.toolPhoto.Text = "Photo";
            this.toolPhoto.Click += new EventHandler(this.toolPhoto_Click);
            this.buttonImport3DModel.Name = "buttonImport3DModel";
            this.buttonImport3DModel.Text = "Import model";
            this.buttonImport3DModel.Click += new EventHandler(this.buttonImport3DModel_Click);
            this.buttonExport3DModel.Name = "buttonExport3DModel";
            this.buttonExport3DModel.Text = "Export model";
            this.buttonExport3DModel.Click += new EventHandler(this.buttonExport3DModel_Click);
            this.buttonRemove3DModel.Name = "buttonRemove3DModel";
            this.buttonRemove3DModel.Text = "Remove model";
            this.buttonRemove3DModel.Click += new EventHandler(this.buttonRemove3DModel_Click);
            this.label38.Location = new Point(740, 5);
            this.label38.Name = "label38";
            this.label38.Text = "Face texture";
            this.viewer2DFaceTexture.Location = new Point(740, 25);
            this.viewer2DFaceTexture.Name = "viewer2DFaceTexture";
            this.viewer2DFaceTexture.ImageSize = new Size(512, 256);
            this.viewer2DFaceTexture.ImageSizeMultiplier = Viewer2D.SizeMultiplier.Half;
            this.label39.Location = new Point(740, 190);
            this.label39.Name = "label39";
            this.label39.Text = "Hair textures";
            this.viewer2DHairColorTexture.Location = new Point(740, 210);
            this.viewer2DHairColorTexture.Name = "viewer2DHairColorTexture";
            this.viewer2DHairColorTexture.Size = new Size(128, 153);
            this.viewer2DHairAlfaTexture.Location = new Point(870, 210);
            this.viewer2DHairAlfaTexture.Name = "viewer2DHairAlfaTexture";
            this.viewer2DHairAlfaTexture.Size = new Size(128, 153);
            // pageStats
            this.pageStats.Controls.AddRange(new Control[] {
                this.groupStats, this.groupForm, this.groupContract});
            this.pageStats.Name = "pageStats";
            this.pageStats.Text = "Stats";
            // groupStats
            this.groupStats.Controls.AddRange(new Control[] {
                this.label40, this.label41, this.label42, this.numericAppearancesLeague,
                this.numericAppearancesCup, this.label43, this.numericGoalsLeague, this.numericGoalsCup,
                this.label44, this.numericAssistsLeague, this.numericAssistsCup, this.label45,
                this.numericYellowCardsLeague, this.numericYellowCardsCup, this.label46,
                this.checkDisqualifiedLeague, this.checkDisqualifiedCup, this.label47,
                this.numericCleanSheets, this.numericRedCardsLeague, this.numericRedCardsCup});
            this.groupStats.Location = new Point(5, 5);
            this.groupStats.Name = "groupStats";
            this.groupStats.Size = new Size(300, 190);
            this.groupStats.Text = "Season";
            this.label40.Location = new Point(110, 16);
            this.label40.Name = "label40";
            this.label40.Text = "League";
            this.label41.Location = new Point(210, 16);
            this.label41.Name = "label41";
            this.label41.Text = "Cup";
            this.label42.Location = new Point(8, 38);
            this.label42.Name = "label42";
            this.label42.Text = "Appearances";
            this.numericAppearancesLeague.Location = new Point(110, 35);
            this.numericAppearancesLeague.Name = "numericAppearancesLeague";
            this.numericAppearancesLeague.Size = new Size(80, 20);
            this.numericAppearancesLeague.ValueChanged += new EventHandler(this.numericAppearancesLeague_ValueChanged);
            this.numericAppearancesCup.Location = new Point(200, 35);
            this.numericAppearancesCup.Name = "numericAppearancesCup";
            this.numericAppearancesCup.Size = new Size(80, 20);
            this.numericAppearancesCup.ValueChanged += new EventHandler(this.numericAppearancesCup_ValueChanged);
            this.label43.Location = new Point(8, 63);
            this.label43.Name = "label43";
            this.label43.Text = "Goals";
            this.numericGoalsLeague.Location = new Point(110, 60);
            this.numericGoalsLeague.Name = "numericGoalsLeague";
            this.numericGoalsLeague.Size = new Size(80, 20);
            this.numericGoalsLeague.ValueChanged += new EventHandler(this.numericGoalsLeague_ValueChanged);
            this.numericGoalsCup.Location = new Point(200, 60);
            this.numericGoalsCup.Name = "numericGoalsCup";
            this.numericGoalsCup.Size = new Size(80, 20);
            this.numericGoalsCup.ValueChanged += new EventHandler(this.numericGoalsCup_ValueChanged);
            this.label44.Location = new Point(8, 88);
            this.label44.Name = "label44";
            this.label44.Text = "Assists";
            this.numericAssistsLeague.Location = new Point(110, 85);
            this.numericAssistsLeague.Name = "numericAssistsLeague";
            this.numericAssistsLeague.Size = new Size(80, 20);
            this.numericAssistsLeague.ValueChanged += new EventHandler(this.numericAssistsLeague_ValueChanged);
            this.numericAssistsCup.Location = new Point(200, 85);
            this.numericAssistsCup.Name = "numericAssistsCup";
            this.numericAssistsCup.Size = new Size(80, 20);
            this.numericAssistsCup.ValueChanged += new EventHandler(this.numericAssistsCup_ValueChanged);
            this.label45.Location = new Point(8, 113);
            this.label45.Name = "label45";
            this.label45.Text = "Yellow cards";
            this.numericYellowCardsLeague.Location = new Point(110, 110);
            this.numericYellowCardsLeague.Name = "numericYellowCardsLeague";
            this.numericYellowCardsLeague.Size = new Size(80, 20);
            this.numericYellowCardsLeague.ValueChanged += new EventHandler(this.numericYellowCardsLeague_ValueChanged);
            this.numericYellowCardsCup.Location = new Point(200, 110);
            this.numericYellowCardsCup.Name = "numericYellowCardsCup";
            this.numericYellowCardsCup.Size = new Size(80, 20);
            this.numericYellowCardsCup.ValueChanged += new EventHandler(this.numericYellowCardsCup_ValueChanged);
            this.label46.Location = new Point(8, 138);
            this.label46.Name = "label46";
            this.label46.Text = "Disqualified";
            this.checkDisqualifiedLeague.Location = new Point(110, 135);
            this.checkDisqualifiedLeague.Name = "checkDisqualifiedLeague";
            this.checkDisqualifiedLeague.AutoSize = true;
            this.checkDisqualifiedLeague.CheckedChanged += new EventHandler(this.checkDisqualifiedLeague_CheckedChanged);
            this.checkDisqualifiedCup.Location = new Point(200, 135);
            this.checkDisqualifiedCup.Name = "checkDisqualifiedCup";
            this.checkDisqualifiedCup.AutoSize = true;
            this.checkDisqualifiedCup.CheckedChanged += new EventHandler(this.checkDisqualifiedCup_CheckedChanged);
            this.label47.Location = new Point(8, 163);
            this.label47.Name = "label47";
            this.label47.Text = "Clean sheets";
            this.numericCleanSheets.Location = new Point(110, 160);
            this.numericCleanSheets.Name = "numericCleanSheets";
            this.numericCleanSheets.Size = new Size(80, 20);
            this.numericCleanSheets.ValueChanged += new EventHandler(this.numericCleanSheets_ValueChanged);
            this.numericRedCardsLeague.Name = "numericRedCardsLeague";
            this.numericRedCardsLeague.Visible = false;
            this.numericRedCardsLeague.ValueChanged += new EventHandler(this.numericRedCardsLeague_ValueChanged);
            this.numericRedCardsCup.Name = "numericRedCardsCup";
            this.numericRedCardsCup.Visible = false;
            this.numericRedCardsCup.ValueChanged += new EventHandler(this.numericRedCardsCup_ValueChanged);
            // groupForm
            this.groupForm.Controls.AddRange(new Control[] {
                this.label48, this.numericForm, this.label49, this.numericMorale, this.label50,
                this.numericFatigue, this.label51, this.numericInjurydays, this.label52, this.comboInjury,
                this.label53, this.comboContractState});
            this.groupForm.Location = new Point(310, 5);
            this.groupForm.Name = "groupForm";
            this.groupForm.Size = new Size(330, 175);
            this.groupForm.Text = "Condition";
            this.label48.Location = new Point(8, 23);
            this.label48.Name = "label48";
            this.label48.Text = "Form";
            this.numericForm.Location = new Point(120, 20);
            this.numericForm.Name = "numericForm";
            this.numericForm.ValueChanged += new EventHandler(this.numericForm_ValueChanged);
            this.label49.Location = new Point(8, 48);
            this.label49.Name = "label49";
            this.label49.Text = "Morale";
            this.numericMorale.Location = new Point(120, 45);
            this.numericMorale.Name = "numericMorale";
            this.numericMorale.ValueChanged += new EventHandler(this.numericMorale_ValueChanged);
            this.label50.Location = new Point(8, 73);
            this.label50.Name = "label50";
            this.label50.Text = "Fatigue";
            this.numericFatigue.Location = new Point(120, 70);
            this.numericFatigue.Name = "numericFatigue";
            this.numericFatigue.ValueChanged += new EventHandler(this.numericFatigue_ValueChanged);
            this.label51.Location = new Point(8, 98);
            this.label51.Name = "label51";
            this.label51.Text = "Injury days";
            this.numericInjurydays.Location = new Point(120, 95);
            this.numericInjurydays.Name = "numericInjurydays";
            this.numericInjurydays.Maximum = 999;
            this.numericInjurydays.ValueChanged += new EventHandler(this.numericInjurydays_ValueChanged);
            this.label52.Location = new Point(8, 123);
            this.label52.Name = "label52";
            this.label52.Text = "Injury";
            this.comboInjury.Location = new Point(120, 120);
            this.comboInjury.Name = "comboInjury";
            this.comboInjury.Size = new Size(200, 21);
            this.comboInjury.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboInjury.SelectedIndexChanged += new EventHandler(this.comboInjury_SelectedIndexChanged);
            this.label53.Location = new Point(8, 148);
            this.label53.Name = "label53";
            this.label53.Text = "Contract status";
            this.comboContractState.Location = new Point(120, 145);
            this.comboContractState.Name = "comboContractState";
            this.comboContractState.Size = new Size(200, 21);
            this.comboContractState.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboContractState.Items.AddRange(new object[] {
                "Normal", "Transfer listed", "Loan listed"});
            this.comboContractState.SelectedIndexChanged += new EventHandler(this.comboContractState_SelectedIndexChanged);
            // groupContract
            this.groupContract.Controls.AddRange(new Control[] {
                this.label54, this.numericWage, this.label55, this.numericBonus, this.label56,
                this.comboBonusType});
            this.groupContract.Location = new Point(645, 5);
            this.groupContract.Name = "groupContract";
            this.groupContract.Size = new Size(300, 100);
            this.groupContract.Text = "Contract";
            this.label54.Location = new Point(8, 23);
            this.label54.Name = "label54";
            this.label54.Text = "Wage";
            this.numericWage.Location = new Point(120, 20);
            this.numericWage.Name = "numericWage";
            this.numericWage.Maximum = 10000000;
            this.numericWage.ValueChanged += new EventHandler(this.numericWage_ValueChanged);
            this.label55.Location = new Point(8, 48);
            this.label55.Name = "label55";
            this.label55.Text = "Bonus";
            this.numericBonus.Location = new Point(120, 45);
            this.numericBonus.Name = "numericBonus";
            this.numericBonus.Maximum = 10000000;
            this.numericBonus.ValueChanged += new EventHandler(this.numericBonus_ValueChanged);
            this.label56.Location = new Point(8, 73);
            this.label56.Name = "label56";
            this.label56.Text = "Bonus type";
            this.comboBonusType.Location = new Point(120, 70);
            this.comboBonusType.Name = "comboBonusType";
            this.comboBonusType.Size = new Size(170, 21);
            this.comboBonusType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBonusType.Items.AddRange(new object[] {
                "None", "Per appearance", "Per goal", "Per clean sheet"});
            this.comboBonusType.SelectedIndexChanged += new EventHandler(this.comboBonusType_SelectedIndexChanged);
            // PlayerForm
            this.Controls.AddRange(new Control[] {
                this.tabEditPlayer, this.pickUpControl});
            this.ClientSize = new Size(1010, 715);
            this.Name = "PlayerForm";
            this.Text = "Player";
            this.Load += new EventHandler(this.PlayerForm_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private TabControl tabEditPlayer;
        public PickUpControl pickUpControl;
        private TabPage pageInfo, pageSkills, pageFace, pageStats;
        private Label label1, label2, label3, labelCountry, label4, label5, label6, label7, label8, label9,
            label10, label11, label12, label13, label14, label15, label16, label17, labelShoes, label18,
            label19, label20, labelOverallrating, label21, labelPositioning, labelDiving, labelHandling,
            labelReflexes, labelHeading, labelAggression, labelTackling, labelMarking, labelShortPassing,
            labelLongPassing, labelCrossing, labelBallControl, labelFinishing, labelShotPower, labelLongShot,
            labelFreeKick, labelDribbling, labelAcceleration, labelSprintSpeed, labelStamina, labelStrength,
            labelReactions, labelTactical, labelPotential, labelPlayerComposure, labelPlayerPositioning,
            label22, label23, label24, label25, label26, label27, label28, label29, label30, label31,
            label32, label33, label34, label35, label36, label37, label38, label39, label40, label41,
            label42, label43, label44, label45, label46, label47, label48, label49, label50, label51,
            label52, label53, label54, label55, label56;
        private TextBox textFirstName, textSurname, textJerseyName;
        private ComboBox comboCountry, comboPreferredPosition, comboSignFor, comboNotSignFor,
            comboAfricanModels, comboAsiaticModels, comboCaucasicModels, comboLatinModels, comboShaven,
            comboVeryShort, comboShort, comboModern, comboMedium, comboLong, comboAfro, comboHeadband,
            comboSkinColor, comboSkintype, comboEyescolor, comboFacialHairColor, comboSideburns,
            comboEyesColorSpecific, comboInjury, comboContractState, comboBonusType;
        private DateTimePicker dateBirthDate;
        private NumericUpDown numericHeight, numericWeight, numericPlayerId, numericShoesBrand,
            numericShoesColor, numericRandomize, numericGoalkeeperSkills, numericDefensiveSkills,
            numericMidfielderSkills, numericAttackingSkills, numericPhysicalSkills, numericRetirementAge,
            numericCelebration, numericLearningSpeed, numericHairType, numericAppearancesLeague,
            numericAppearancesCup, numericGoalsLeague, numericGoalsCup, numericAssistsLeague,
            numericAssistsCup, numericYellowCardsLeague, numericYellowCardsCup, numericCleanSheets,
            numericRedCardsLeague, numericRedCardsCup, numericForm, numericMorale, numericFatigue,
            numericInjurydays, numericWage, numericBonus;
        private DomainUpDown domainBody, domainLegs, domainSleeves, domainSocks, domainPreferredFoot,
            domainWeakFootAbility, domainAccessory1, domainAccessory2, domainAccessory3, domainAccessory4,
            domainAccessory5, domainPlayingStyle, domainInternationalReputation, domainDevelopmentType,
            domainDevelopmentStyle, domainHairColor, domainFacialHair;
        private Button buttonGetId, buttonRandomPoor, buttonRandomBelowAvg, buttonRandomAverage,
            buttonRandomAboveAvg, buttonRandomGood, buttonRandomVeryGood, buttonRandomSuperstar;
        private PictureBox pictureColorAcc1, pictureColorAcc2, pictureColorAcc3, pictureColorAcc4,
            pictureColorAcc5;
        private Viewer2D viewer2DShoes, viewer2DPhoto, viewer2DPlayerGui, viewer2DRealPicture,
            viewer2DFaceTexture, viewer2DHairColorTexture, viewer2DHairAlfaTexture;
        private ListView listViewPlayingTeams;
        private CheckBox checkFlexible, checkInflexible, checkHighClubIdentification,
            checkLowClubIdentification, checkHighTraining, checkLowTraining, checkLeadership,
            checkMediaDarling, checkAdaptability, checkFansFavourite, checkAmbition, checkLowconcentration,
            checkScandalProne, checkInjuryProne, checkSelfish, checkDiver, checkLongshottaker, checkHoldsup,
            checkEarlycrosser, checkLatecrosser, checkPlaymaker, checkOnetimepasser, checkTechnicaldribbler,
            checkLongthrows, checkDivesintotackles, checkRushesoutofgoal, checkStaysongoalline,
            checkComesforcrosses, checkPuncher, checkPushesupforcorners, checkShowTexures,
            checkShowGenericTextures, checkShow3D, checkDisqualifiedLeague, checkDisqualifiedCup;
        private TrackBar trackOverallrating, trackPositioning, trackDiving, trackHandling, trackReflexes,
            trackHeading, trackAggression, trackTackling, trackMarking, trackShortPassing, trackLongPassing,
            trackCrossing, trackBallControl, trackFinishing, trackShotPower, trackLongShot, trackFreeKick,
            trackDribbling, trackAcceleration, trackSprintSpeed, trackStamina, trackStrength, trackReactions,
            trackTactical, trackPotential, trackPlayerComposure, trackPlayerPositioning;
        private GroupBox groupGoalkeeper, groupDefence, groupMidfield, groupAttack, groupPhysical,
            groupGenericFace, groupHeadModel, groupHair, groupFarHair, groupStats, groupForm, groupContract;
        private RadioButton radioButtonAfrican, radioButtonAsiatic, radioButtonCaucasic, radioButtonLatin,
            radioShaven, radioVeryShort, radioShort, radioModern, radioMedium, radioLong, radioAfro,
            radioHeadband, radioFarHair_0, radioFarHair_1, radioFarHair_2, radioFarHair_3, radioFarHair_4,
            radioFarHair_5, radioFarHair_6, radioFarHair_7, radioFarHair_8, radioFarHair_9, radioFarHair_10,
            radioFarHair_11, radioFarHair_12, radioFarHair_13, radioFarHair_14, radioFarHair_15,
            radioFarHair_16, radioFarHair_17;
        private Viewer3D viewer3D;
        private ToolStrip tool3D;
        private ToolStripButton toolPhoto, buttonImport3DModel, buttonExport3DModel, buttonRemove3DModel;
        private ImageList imageListTeamLogos;
    }
}
