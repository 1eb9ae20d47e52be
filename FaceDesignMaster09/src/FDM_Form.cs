/*
 * Edits one player's face in the FIFA 09 database and builds a new head model for it. Opening
 * loads the database and fills the player list; picking a player pushes its appearance codes into
 * the source controls and builds Player.x in the temp folder. The source handlers write edited
 * codes back into that player and rebuild the source head. The target head starts from a template
 * or a model file, takes face and hair from the source head through merge or morphing, and after
 * every edit is rewritten to target.x and reloaded. Texture handlers write their bitmaps into the
 * temp folder under the four fixed slot names that the target head refers to. Save builds a head
 * model file, stores it and the textures in the chosen player, and writes the database.
 */
using System;
using FifaLibrary09;
using System.Drawing;
using FifaControls09;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace FaceDesignMaster09
{
    /// <summary>
    /// Main form. The left group edits the source player's generic appearance, the right group
    /// builds the target head, and the second tab builds face textures from a photo. The 3D views
    /// are refreshed from X and texture files in the temp folder.
    /// </summary>
    public class FDM_Form : Form
    {
        
        #region Attributes

        /// <summary>
        /// Set true only at the end of Open, after every stage has succeeded. Nothing in this class
        /// sets it back to false, and EnableMenus chooses between its two menu states from this
        /// value.
        /// </summary>
        private bool m_OpenFileFlag;

        /// <summary>
        /// The player whose appearance codes the source controls edit. The appearance handlers
        /// dereference it without a null check, so they rely on a player having been picked first.
        /// </summary>
        public FifaLibrary09.Player m_CurrentPlayer;
        /// <summary>
        /// Receives the head model, the face texture and the hair textures when
        /// buttonSaveFifa09_Click runs.
        /// </summary>
        public FifaLibrary09.Player m_TargetPlayer;
        /// <summary>
        /// Last folder chosen in any file dialog of this form. It is null until the first choice;
        /// until then each dialog falls back to the export folder, the temp folder or the dialog
        /// default.
        /// </summary>
        private string m_CurrentFolder;
        private bool m_IsLoaded = false;
        /// <summary>
        /// 1-based eye colour id for the target head. It starts at 1 and is copied into the target
        /// player on save, even if the target eye combo was never changed.
        /// </summary>
        private int m_TargetEyesColorId = 1;
        /// <summary>
        /// This flag is false while LoadPlayerFace pushes a player's values into the combos. Every
        /// appearance handler checks it, so loading a player does not write codes back or rebuild
        /// the head once per control.
        /// </summary>
        private bool m_GenericAppearanceSema = true;
        /// <summary>
        /// Null until NewModel or CreateTargetModel runs. Most target handlers test it first and do
        /// nothing while it is null.
        /// </summary>
        private Head3D m_TargetHead;
        /// <summary>
        /// Full path of target.x in the temp folder. Every geometry edit saves the target head here
        /// and reloads viewer3D_2 from it.
        /// </summary>
        private string m_TargetXFileName;
        /// <summary>
        /// Path of the template model last used. NewModel replaces it; CreateTargetModel does not
        /// change it.
        /// </summary>
        private string m_ModelFileName;
        /// <summary>
        /// Slot order is fixed: 0 eyes, 1 face, 2 hair colour, 3 hair alpha. The target head is
        /// created with these names, and every texture change is written into the temp folder under
        /// one of them before target.x is shown again.
        /// </summary>
        private string[] m_TargetTextureFileNames = new string[4];
        /// <summary>
        /// Set when the source head or target changes. The next morphing step then takes a fresh
        /// copy of the target as its base.
        /// </summary>
        private bool m_NeedToUpdateBaseHead = true;
        /// <summary>
        /// Reference shape for morphing. Morphing always blends from this copy, so repeated steps
        /// do not compound on the already morphed target.
        /// </summary>
        private Head3D m_BaseHead;
       
        /// <summary>
        /// Built from m_TargetEyesColorId and written to slot 0. Nothing here sets it for a new
        /// target other than the eye combo.
        /// </summary>
        private Bitmap m_TargetEyesTexture;
        /// <summary>
        /// The target face texture. Saving to the database and the 08 conversion both require it to
        /// be non-null.
        /// </summary>
        private Bitmap m_TargetFaceTexture;
        /// <summary>
        /// Hair colour texture kept as a Tga so it can be exported again. Its bitmap is cloned for
        /// each hair part texture.
        /// </summary>
        private Tga m_TargetHairColorTextureTga;
        /// <summary>
        /// Supplies, through two of its colour channels, the transparency of the two hair part
        /// textures.
        /// </summary>
        private Tga m_TargetHairAlfaTextureTga;
        /// <summary>
        /// Built in BuildHairPartsTextures or taken from the source player on a hair merge, and
        /// written to slot 2.
        /// </summary>
        private Bitmap m_TargetHairPart4Texture;
        /// <summary>
        /// Counterpart of part 4, written to slot 3.
        /// </summary>
        private Bitmap m_TargetHairPart5Texture;
        /// <summary>
        /// Created once with the form and shown modally each time About is chosen.
        /// </summary>
        private AboutForm m_AboutForm = new AboutForm();
        /// <summary>
        /// FIFA 08 face texture loaded through viewer2DFaceTexture08. It is the source of the 08
        /// conversion and is never written to the temp folder.
        /// </summary>
        private Bitmap m_FaceTexture08;
        private Head3D_FIFA08 m_Model08;

        /// <summary>
        /// Column and row boundaries of the face grid in an 08 texture. 10 x values and 9 y values
        /// give 9 columns by 8 rows, 72 cells in total. 08 pixels left of x=204 or below y=237 are
        /// never copied.
        /// </summary>
        private int[] m_X08 = {204, 251, 277, 314, 346, 370, 403, 438, 465, 511};
        private int[] m_Y08 = {0, 31, 72, 92, 134, 148, 162, 184, 237};

        /// <summary>
        /// The matching boundaries in the 09 texture. These lengths must stay equal to m_X08 and
        /// m_Y08. 09 pixels outside x 256..511 and y 0..196 keep their own content after a
        /// conversion.
        /// </summary>
        private int[] m_X09 = { 256, 310, 337, 356, 375, 390, 410, 429, 456, 511 };
        private int[] m_Y09 = { 0, 25, 65, 84, 112, 125, 144, 159, 196 };


        /// <summary>
        /// Latest photo from viewerMeshReal, mirrored to Real.bmp in the temp folder.
        /// </summary>
        private Bitmap m_RealPicture;
        /// <summary>
        /// Latest base texture from viewerMeshBase, mirrored to tp01.bmp in the temp folder.
        /// </summary>
        private Bitmap m_BaseFaceTexture;
        /// <summary>
        /// Starts at 0 as an int field, so no brushing happens before the first mouse-down.
        /// </summary>
        private int m_FinalMouseState;

        #endregion

        #region Generated code

        /// <summary>
        /// Builds the designer controls, initialises the library environment, then sets file paths
        /// and attaches the callbacks and button visibility of each viewer.
        /// </summary>
        public FDM_Form()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Every path built below depends on values this call sets up.
            FifaEnvironment.Initialize();

            // Built after FifaEnvironment.Initialize, which reads TempFolder and LaunchDir.
            m_TargetXFileName = FifaEnvironment.TempFolder + @"\target.x";
            // Defaults to the type 1 template, the same file buttonNewModel_Click uses.
            m_ModelFileName = FifaEnvironment.LaunchDir + @"\" + "m228__Base_1.o";
            // The slot names are bare file names. Head3D receives them as they are; the handlers
            // add the temp folder when writing and NewModel adds the launch folder when copying
            // templates.
            m_TargetTextureFileNames[0] =  @"targetEyes.png";
            m_TargetTextureFileNames[1] = @"targetFace.png";
            m_TargetTextureFileNames[2] = @"targetHairColor.png";
            m_TargetTextureFileNames[3] = @"targetHairAlfa.png";


            
            // Choosing a player in the list calls SelectPlayer1, which sets both source and
            // target.
            pickUpControl_1.SelectObject = new PickUpControl.PickUpCallback(SelectPlayer1);
            // The player list keeps the order in which it is supplied.
            pickUpControl_1.combo.Sorted = false;
            // Import is the only way to change the target face here: export and remove are hidden,
            // and both import handlers write slot 1 and reload the target view.
            viewer2DFaceTexture.FshImport = new Viewer2D.FshImportHandler(ImportFshFaceTexture);
            viewer2DFaceTexture.buttonExportFsh.Visible = false;
            viewer2DFaceTexture.buttonRemove.Visible = false;
            viewer2DFaceTexture.ImageImport = new Viewer2D.ImageImportHandler(ImportImageFaceTexture);
            viewer2DFaceTexture.ButtonStripVisible = true;
            viewer2DFaceTexture.buttonFullSize.Visible = true;

            // The 08 viewer uses the same import hooks, but its handlers only store the bitmap and
            // update the conversion button.
            viewer2DFaceTexture08.FshImport = new Viewer2D.FshImportHandler(ImportFshFaceTexture08);
            viewer2DFaceTexture08.buttonExportFsh.Visible = false;
            viewer2DFaceTexture08.buttonRemove.Visible = false;
            viewer2DFaceTexture08.ImageImport = new Viewer2D.ImageImportHandler(ImportImageFaceTexture08);
            viewer2DFaceTexture08.ButtonStripVisible = true;
            viewer2DFaceTexture08.buttonFullSize.Visible = true;


            // Hair colour is handled only as TGA. Image and FSH buttons are hidden, so the texture
            // always stays a Tga object that can be exported again.
            viewer2DHairColorTexture.TgaImport = new Viewer2D.TgaImportHandler(ImportTgaHairColorTexture);
            viewer2DHairColorTexture.TgaExport = new Viewer2D.TgaExportHandler(ExportTgaHairColorTexture);
            viewer2DHairColorTexture.ButtonStripVisible = true;
            
            viewer2DHairColorTexture.buttonImportImage.Visible = false;
            viewer2DHairColorTexture.buttonExportImage.Visible = false;
            viewer2DHairColorTexture.buttonExportFsh.Visible = false;
            viewer2DHairColorTexture.buttonImportFsh.Visible = false;
            viewer2DHairColorTexture.buttonExportTga.Visible = true;
            viewer2DHairColorTexture.buttonImportTga.Visible = true;
            viewer2DHairColorTexture.buttonFullSize.Visible = true;
            viewer2DHairColorTexture.buttonRemove.Visible = false;

            // Same button set as the hair colour viewer, wired to the alpha handlers.
            viewer2DHairAlfaTexture.TgaImport = new Viewer2D.TgaImportHandler(ImportTgaHairAlfaTexture);
            viewer2DHairAlfaTexture.TgaExport = new Viewer2D.TgaExportHandler(ExportTgaHairAlfaTexture);
            viewer2DHairAlfaTexture.ButtonStripVisible = true;

            viewer2DHairAlfaTexture.buttonImportImage.Visible = false;
            viewer2DHairAlfaTexture.buttonExportImage.Visible = false;
            viewer2DHairAlfaTexture.buttonExportFsh.Visible = false;
            viewer2DHairAlfaTexture.buttonImportFsh.Visible = false;
            viewer2DHairAlfaTexture.buttonExportTga.Visible = true;
            viewer2DHairAlfaTexture.buttonImportTga.Visible = true;
            viewer2DHairAlfaTexture.buttonFullSize.Visible = true;
            viewer2DHairAlfaTexture.buttonRemove.Visible = false;

            // The reference photo viewer gets no handlers, so nothing else in the form reads or
            // writes its picture.
            viewer2DRealPicture1.ButtonStripVisible = true;
            viewer2DRealPicture1.buttonExportFsh.Visible = false;
            viewer2DRealPicture1.buttonImportFsh.Visible = false;
            viewer2DRealPicture1.buttonExportImage.Visible = false;
            viewer2DRealPicture1.buttonRemove.Visible = true;

            viewerMeshReal.ButtonStripVisible = true;
            viewerMeshReal.buttonExportFsh.Visible = false;
            viewerMeshReal.buttonImportFsh.Visible = false;
            // Both import and later edits of the photo go through the same save to Real.bmp.
            viewerMeshReal.ImageImport = new ViewerMesh.ImageImportHandler(RealImageImport);
            viewerMeshReal.ImageChanged = new ViewerMesh.ImageChangedHandler(RealImageChanged);

            viewerMeshBase.ButtonStripVisible = true;
            // The base viewer gets an XOffset of 256, while the real-picture viewer keeps the
            // designer value of 0.
            viewerMeshBase.XOffset = 256;
            viewerMeshBase.buttonExportFsh.Visible = false;
            viewerMeshBase.buttonShowMesh.Visible = false;
            // Import and edits of the base texture both save to tp01.bmp.
            viewerMeshBase.ImageImport = new ViewerMesh.ImageImportHandler(BaseImageImport);
            viewerMeshBase.ImageChanged = new ViewerMesh.ImageChangedHandler(BaseImageChanged);

        }

        /// <summary>
        /// Opens FIFA 09 using the install paths found in the registry, then fills the player
        /// filter lists.
        /// </summary>
        private void menuOpenFifa09_Click(object sender, System.EventArgs e)
        {
            // Runs again on every open, so environment settings are re-read before the registry
            // values are applied.
            FifaEnvironment.Initialize();
            // A null install folder is treated as FIFA 09 not being registered, and nothing is
            // opened.
            if (RegistryInfo.GetInstallDir09() == null)
            {
                FifaEnvironment.UserMessages.ShowMessage(FifaMessageTable.eFifaMessageId.Register09_notfound);
                return;
            }
            // Root folder, main database and language database all come from the registry before
            // Open reads them.
            FifaEnvironment.RootDir = RegistryInfo.GetInstallDir09();
            FifaEnvironment.FifaDbFileName = RegistryInfo.GetDbFilename09();
            FifaEnvironment.LangDbFileName = RegistryInfo.GetLanguageFilename09();

            // Open sets m_OpenFileFlag only when every stage succeeded, so the flag is tested
            // right after.
            Open();
            if (!m_OpenFileFlag)
                return;
            
            // Filter slot 0 matches "All" in FilterByList and needs no value list. Slots 1..3
            // match "Head Type", "Team" and "Country".
            IdArrayList[] filterArray = { null, null, null, null };
            IdArrayList genericList = new IdArrayList();
            IdString genericSpecific = new IdString((int)Player.ePlayerHeadType.Specific, "Specific");
            IdString genericGeneric = new IdString((int)Player.ePlayerHeadType.Generic, "Generic");
            genericList.InsertId(genericGeneric);
            genericList.InsertId(genericSpecific);

            filterArray[1] = genericList;
            filterArray[2] = FifaEnvironment.Teams;
            filterArray[3] = FifaEnvironment.Countries;

            // Set after Open because Teams and Countries are only filled by LoadLists.
            pickUpControl_1.FilterValues = filterArray;
            // The success message is shown only after the whole open and the filter setup have
            // finished.
            FifaEnvironment.UserMessages.ShowMessage(FifaMessageTable.eFifaMessageId.FifaSuccessfeullySelected);
        }

        /// <summary>
        /// Opens the FAT, the main database and the language database in that order, loads the
        /// lists, then enables the UI.
        /// </summary>
        private void Open()
        {
            // Each status change is followed by Refresh, so the label repaints before the next
            // long call blocks the UI thread.
            statusBar.Text = "Opening fat file";
            this.Refresh();
            // Each stage stops on failure. m_OpenFileFlag then stays false and the menus and
            // groups stay disabled.
            if (!FifaEnvironment.OpenFat())
                return;
            statusBar.Text = "Opening database";
            this.Refresh();
            if (!FifaEnvironment.OpenFifaDb())
                return;
            if (!FifaEnvironment.OpenLangDb())
                return;
            statusBar.Text = "Loading";
            this.Refresh();
            // Fills Players, Teams and Countries, which the rest of this method and its callers
            // read.
            FifaEnvironment.LoadLists();
            statusBar.Text = "Ready";
            this.Refresh();
            m_OpenFileFlag = true;
            EnableMenus();
            groupSource.Enabled = true;
            groupTarget.Enabled = true;
            // The player list is handed over last, after the menus and groups are enabled.
            pickUpControl_1.ObjectList = FifaEnvironment.Players;
        }

        /// <summary>
        /// Differs from menuOpenFifa09_Click only in where RootDir and FifaDbFileName come from;
        /// the filter setup that follows is the same.
        /// </summary>
        private void openSelectAllToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (!AskUserOpen())
                return;

            Open();
            if (!m_OpenFileFlag)
                return;
            IdArrayList[] filterArray = { null, null, null, null };
            IdArrayList genericList = new IdArrayList();
            IdString genericSpecific = new IdString((int)Player.ePlayerHeadType.Specific, "Specific");
            IdString genericGeneric = new IdString((int)Player.ePlayerHeadType.Generic, "Generic");
            genericList.InsertId(genericGeneric);
            genericList.InsertId(genericSpecific);

            filterArray[1] = genericList;
            filterArray[2] = FifaEnvironment.Teams;
            filterArray[3] = FifaEnvironment.Countries;

            pickUpControl_1.FilterValues = filterArray;

            FifaEnvironment.UserMessages.ShowMessage(FifaMessageTable.eFifaMessageId.FifaSuccessfeullySelected);

        }

        /// <summary>
        /// Asks for the root folder and then the main database. Cancelling either one stops the
        /// open, and the language database name is left as it was.
        /// </summary>
        private bool AskUserOpen()
        {
            if (!AskUserOpenRootFolder())
                return false;
            if (!AskUserOpenMainDatabase())
                return false;
            return true;
        }
        /// <summary>
        /// Preselects the current root folder. On cancel, RootDir keeps its old value.
        /// </summary>
        private bool AskUserOpenRootFolder()
        {
            browserDialog.Description = "Select the root folder of FIFA 09";
            browserDialog.RootFolder = System.Environment.SpecialFolder.MyComputer;
            browserDialog.ShowNewFolderButton = false;

            browserDialog.SelectedPath = FifaEnvironment.RootDir;

            if (browserDialog.ShowDialog() != DialogResult.OK)
            {
                return false;
            }

            FifaEnvironment.RootDir = browserDialog.SelectedPath;
            return true;
        }

        /// <summary>
        /// Starts in data\cmn under the chosen root and suggests fifa.db. The shared openFileDialog
        /// keeps these settings until another caller changes them.
        /// </summary>
        private bool AskUserOpenMainDatabase()
        {
            //
            // Main Database Selection
            //
            openFileDialog.CheckFileExists = true;
            openFileDialog.InitialDirectory = FifaEnvironment.RootDir + @"\data\cmn\";
            openFileDialog.Filter = "db files (*.db)|*.db";
            openFileDialog.FilterIndex = 1;
            openFileDialog.Title = "Open Main Database";
            openFileDialog.FileName = "fifa.db";
            if (openFileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return false;
            }
            FifaEnvironment.FifaDbFileName = openFileDialog.FileName;

            return true;
        }

        /// <summary>
        /// Switches between the closed state, where only opening and options are possible, and the
        /// open state, where saving and player picking are possible.
        /// </summary>
        private void EnableMenus()
        {
            if (m_OpenFileFlag == true)
            {
                menuOpenFifa09.Enabled = false;
                menuOpenAll.Enabled = false;
                menuSave.Enabled = true;
                menuClose.Enabled = true;
                // Options can only be changed before a database is opened.
                menuOptions.Enabled = false;
                menuPatch.Enabled = true;
                pickUpControl_1.Enabled = true;
            }
            else
            {
                menuOpenFifa09.Enabled = true;
                menuOpenAll.Enabled = true;
                menuSave.Enabled = false;
                menuClose.Enabled = false;
                menuOptions.Enabled = true;
                menuPatch.Enabled = false;
                pickUpControl_1.Enabled = false;
            }
            // Exit stays enabled in both states.
            menuExit.Enabled = true;
        }

        #endregion
        /// <summary>
        /// Callback for the player list. It returns the chosen player to the list control.
        /// </summary>
        private Player SelectPlayer1(System.Object sender, System.Object obj)
        {
            Player p = (Player)obj;
            m_CurrentPlayer = p;
            // Source and target are always the same player when chosen through the pick-up
            // control, so Save writes into the player picked here.
            m_TargetPlayer = m_CurrentPlayer;

            // Fills the source controls and rebuilds the source head before the morphing base is
            // invalidated and the merge buttons are refreshed.
            LoadPlayer(viewer3D_1, p);
            // A new source invalidates the morphing base only once a target head exists.
            if (m_TargetHead != null)
                m_NeedToUpdateBaseHead = true;


             SetMergeButtons();
            return p;
             

        }

        /// <summary>
        /// Sets only the target player and enables Save when that player is non-null; the source
        /// stays as it was.
        /// </summary>
        private Player SelectPlayer2(System.Object sender, System.Object obj)
        {
            Player p = (Player)obj;
            m_TargetPlayer = p;
            if (m_TargetPlayer != null)
                buttonSaveFifa09.Enabled = true;
            return p;


        }

        private void SetMergeButtons()
        {
            // Without both a target head and a source player, every merge, morph and save control
            // is disabled.
            if (m_TargetHead == null || m_CurrentPlayer == null)
            {
                buttonMergeHead2.Enabled = false;
                buttonMergeHeadModel.Enabled = false;
                buttonMergeHair2.Enabled = false;
                numericMorphing.Enabled = false;
                // The label colour mirrors whether morphing is possible: green when enabled, red
                // when not.
                labelMorphing.ForeColor = numericMorphing.Enabled ? Color.DarkGreen : Color.Red;
                buttonSaveFifa09.Enabled = false;
                return;
            }


            // Player.s_Head3D is the source head read by ShowHead3D after the last build, so these
            // checks compare the target against the current source.
            buttonMergeHead2.Enabled = m_TargetHead.CanMergeFace(Player.s_Head3D);
            // Merging the face model alone uses the same check as merging face and textures.
            buttonMergeHeadModel.Enabled = buttonMergeHead2.Enabled;
            buttonMergeHair2.Enabled = m_TargetHead.CanMergeHair(Player.s_Head3D);
            // Morphing also needs the base head, which NewModel, CreateTargetModel and the merge
            // handlers keep as a clone of the target.
            numericMorphing.Enabled = m_TargetHead.CanMorphing(m_BaseHead, Player.s_Head3D);
            labelMorphing.ForeColor = numericMorphing.Enabled ? Color.DarkGreen : Color.Red;
            // Save is enabled here even though buttonSaveFifa09_Click also requires a face
            // texture.
            buttonSaveFifa09.Enabled = true;
        } 
        
        /// <summary>
        /// Fills the controls before building the 3D head, so the build uses any code
        /// LoadPlayerFace rewrote, such as the Caucasic fallback.
        /// </summary>
        public void LoadPlayer(Viewer3D viewer3D, Player player)
        {
           
            LoadPlayerFace(player);
            ShowHead3D(viewer3D, player);


        }

        /// <summary>
        /// Copies the player's appearance codes into the source controls without rebuilding the
        /// head for each control.
        /// </summary>
        private void LoadPlayerFace(Player player)
        {
            // Lowered before any SelectedIndex or Checked assignment below and raised again only
            // at the end. Setting these properties programmatically fires the change handlers.
            m_GenericAppearanceSema = false;

            // Only generic heads get their head and hair sets shown; a specific head leaves those
            // radios and combos as they were.
            if (!player.HasSpecificHeadModel)
            {
                groupGenericFace.Enabled = true;
                GenericHead.EHeadModelSet headModelSet = GenericHead.GetModelSet( player.m_headtypecode);
                // A head type code that belongs to no generic set falls back to the first Caucasic
                // model. That code is written back into the player, so this load changes the
                // player's data.
                if (headModelSet == GenericHead.EHeadModelSet.None)
                {
                    headModelSet = GenericHead.EHeadModelSet.Caucasic;
                    player.m_headtypecode = GenericHead.GetModelId(headModelSet, 0);
                  
                }
                // Position of the code inside its set. It is used as a combo index, so each model
                // combo must list its set in the same order as GenericHead.
                int modelIndex = GenericHead.GetModelSetIndex(headModelSet, player.m_headtypecode);
                switch (headModelSet)
                {
                    case GenericHead.EHeadModelSet.Caucasic:
                        // The combo index is set before Checked. The radio handler that Checked
                        // triggers then reads this index, finds the head type code already equal
                        // and writes nothing new.
                        comboCaucasicModels.SelectedIndex = modelIndex;
                        radioButtonCaucasic.Checked = true;
                        break;
                    case GenericHead.EHeadModelSet.Latin:
                        comboLatinModels.SelectedIndex = modelIndex;
                        radioButtonLatin.Checked = true;
                        break;
                    case GenericHead.EHeadModelSet.African:
                        comboAfricanModels.SelectedIndex = modelIndex;
                        radioButtonAfrican.Checked = true;
                        break;
                    case GenericHead.EHeadModelSet.Asiatic:
                        comboAsiaticModels.SelectedIndex = modelIndex;
                        radioButtonAsiatic.Checked = true;
                        break;
                    default:
                        break;
                }

                // The hair set is found from m_hairtypecode alone; m_hairtypegeometrycode is not
                // read here.
                GenericHead.EHairModelSet hairModelSet = GenericHead.GetHairModelSet(player.m_hairtypecode);

                int hairModelIndex = GenericHead.GetHairModelSetIndex(hairModelSet, player.m_hairtypecode);
                switch (hairModelSet)
                {
                    case GenericHead.EHairModelSet.ModelSetShaved:
                        // Same order as for the head: index first, then Checked, so
                        // radioHair_CheckedChanged finds the code already equal.
                        comboShaven.SelectedIndex = hairModelIndex;
                        radioShaven.Checked = true;
                        break;
                    case GenericHead.EHairModelSet.ModelSetVeryShort:
                        comboVeryShort.SelectedIndex = hairModelIndex;
                        radioVeryShort.Checked = true;
                        break;
                    case GenericHead.EHairModelSet.ModelSetShort:
                        comboShort.SelectedIndex = hairModelIndex;
                        radioShort.Checked = true;
                        break;
                    case GenericHead.EHairModelSet.ModelSetModern:
                        comboModern.SelectedIndex = hairModelIndex;
                        radioModern.Checked = true;
                        break;
                    case GenericHead.EHairModelSet.ModelSetMedium:
                        comboMedium.SelectedIndex = hairModelIndex;
                        radioMedium.Checked = true;
                        break;
                    case GenericHead.EHairModelSet.ModelSetLong:
                        comboLong.SelectedIndex = hairModelIndex;
                        radioLong.Checked = true;
                        break;
                    case GenericHead.EHairModelSet.ModelSetAfro:
                        comboAfro.SelectedIndex = hairModelIndex;
                        radioAfro.Checked = true;
                        break;
                    case GenericHead.EHairModelSet.ModelSetHeadband:
                        comboHeadband.SelectedIndex = hairModelIndex;
                        radioHeadband.Checked = true;
                        break;
                    default:
                        break;
                }


            }
            else
            {
                // Disabled for specific heads, although the attribute combos below are still
                // filled.
                groupGenericFace.Enabled = false;
            }

            // These attributes are loaded for specific heads too, even though groupGenericFace is
            // disabled for them.
            domainFacialHair.SelectedIndex = player.m_facialhairtypecode;
            // Each code is used directly as a combo index. A code outside the combo's item range
            // makes the assignment throw ArgumentOutOfRangeException; for example hair colour must
            // be 0..11 and facial hair 0..9.
            domainHairColor.SelectedIndex = player.m_haircolorcode;
            comboSideburns.SelectedIndex = player.m_sideburnscode;
            comboSkintype.SelectedIndex = player.m_skintypecode;
            comboSkinColor.SelectedIndex = player.m_facetonecode;
            // Eye colour ids are 1-based and combo indices are 0-based: id 1 maps to index 0
            // ("Dark Blue").
            comboEyescolor.SelectedIndex = player.m_eyecolorid - 1;
            comboFacialHairColor.SelectedIndex = player.m_facialhaircolorcode;

            m_GenericAppearanceSema = true;
        }


        /// <summary>
        /// Builds the source player's head into a temp X file chosen by viewer and shows it, or
        /// shows an empty view when no head results.
        /// </summary>
        private void ShowHead3D(Viewer3D viewer3D, Player player)
        {
            string name = null;
            if (viewer3D == viewer3D_1)
                name = FifaEnvironment.TempFolder + @"\Player.x";
            else if (viewer3D == viewer3D_2)
                name = FifaEnvironment.TempFolder + @"\Target.x";

            // The head is built for m_CurrentPlayer; the player argument is not used here. The
            // lines below read Player.s_Head3D as the result of this build.
            m_CurrentPlayer.CreateHead3D(name);

            if (Player.s_Head3D != null)
            {
                // Only a face part with exactly 2775 vertices goes through the conversion; any
                // other count is shown as built.
                if (Player.s_Head3D.m_Face3DPart1.NVertex == 2775)
                {
                    Player.s_Head3D.m_Face3DPart1.ConvertHeadPart1FromGenericToSpecific();
                }

                // Shows the file named above, so it must have been written by the CreateHead3D
                // call.
                viewer3D.Show3D(name);
            }
            else
            {
                viewer3D.ShowEmpty();
            }


            // The source head may have changed, so which merges and morphs are possible is checked
            // again.
            SetMergeButtons();
        }

      

        /// <summary>
        /// The three template buttons differ only in the numeric suffix of the template file, and
        /// all go through NewModel.
        /// </summary>
        private void buttonNewModel_Click(object sender, System.EventArgs e)
        {
            NewModel(FifaEnvironment.LaunchDir + @"\" + "m228__Base_1.o");
        }

        private void toolNewModel2_Click(object sender, System.EventArgs e)
        {
            NewModel(FifaEnvironment.LaunchDir + @"\" + "m228__Base_2.o");
        }

        private void toolNewModel3_Click(object sender, System.EventArgs e)
        {
            NewModel(FifaEnvironment.LaunchDir + @"\" + "m228__Base_3.o");
        }
        
        /// <summary>
        /// Starts a fresh target head from a template: builds it, resets the slot files from the
        /// launch folder, takes a morphing base and drops every target texture.
        /// </summary>
        private void NewModel(string fileName)
        {
            // Remembered as the current template path.
            m_ModelFileName = fileName;
            // The Head3D is built from the template model and the fixed texture names.
            m_TargetHead = new Head3D(m_ModelFileName, m_TargetTextureFileNames, this.m_TargetXFileName);

            // Copy texture file in the temp diectory
            for (int i = 0; i < 4; i++)
            {
                // Templates are copied from the launch folder over the temp files with overwrite
                // on, which discards earlier texture edits. A missing template leaves the old temp
                // file in place.
                string modelTextureFileName = FifaEnvironment.LaunchDir + @"\" + m_TargetTextureFileNames[i];
                string tempTextureFileName = FifaEnvironment.TempFolder + @"\" + m_TargetTextureFileNames[i];
                if (File.Exists(modelTextureFileName))
                    File.Copy(modelTextureFileName, tempTextureFileName, true);
            }
            
            // The base is a clone of the untouched template, so morphing starts from the template
            // shape.
            m_BaseHead = m_TargetHead.Clone();
            // A new model discards every target texture, so textures from the previous target are
            // not saved with it.
            m_TargetEyesTexture = null;
            m_TargetFaceTexture = null;
            m_TargetHairColorTextureTga = null;
            m_TargetHairAlfaTextureTga = null;
            m_TargetHairPart4Texture = null;
            m_TargetHairPart5Texture = null;

            // target.x was passed to the Head3D constructor; no SaveXFile call comes before this
            // Show3D.
            viewer3D_2.Show3D(m_TargetXFileName);
            // The texture fields are now null, so the texture viewers are cleared.
            ShowTargetTextures(); 
            SetMergeButtons();

        }

        /// <summary>
        /// Shows or clears the three target texture viewers according to the check box.
        /// </summary>
        private void ShowTargetTextures()
        {
            if (checkShowTexures.Checked)
            {
                viewer2DFaceTexture.Picture = m_TargetFaceTexture;
                if (m_TargetHairAlfaTextureTga != null)
                    viewer2DHairAlfaTexture.Picture = m_TargetHairAlfaTextureTga.Bitmap;
                else
                    viewer2DHairAlfaTexture.Picture = null;

                if (m_TargetHairColorTextureTga != null)
                    viewer2DHairColorTexture.Picture = m_TargetHairColorTextureTga.Bitmap;
                else
                    viewer2DHairColorTexture.Picture = null;
            }
            else
            {
                // Only the viewers are cleared. The texture fields and the temp files are kept, so
                // they are still used and saved.
                viewer2DFaceTexture.Picture = null;
                viewer2DHairAlfaTexture.Picture = null;
                viewer2DHairColorTexture.Picture = null;
            }
        }
        
        /// <summary>
        /// Copies the source hair geometry and textures into the target head.
        /// </summary>
        private void buttonMergeHair2_Click(object sender, System.EventArgs e)
        {
            if (m_TargetHead != null && m_TargetHead.CanMergeHair(Player.s_Head3D))
            {
                // Geometry first; the part textures are then taken from the source player so they
                // match that geometry.
                m_TargetHead.MergeHair(Player.s_Head3D);
                // Each part texture is written to its slot only when the source player has one; a
                // null part leaves the previous slot file.
                m_TargetHairPart4Texture = m_CurrentPlayer.GetHairPart4Texture();
                if (m_TargetHairPart4Texture != null)
                    m_TargetHairPart4Texture.Save(FifaEnvironment.TempFolder + @"\" + m_TargetTextureFileNames[2]);
                m_TargetHairPart5Texture = m_CurrentPlayer.GetHairPart5Texture();
                if (m_TargetHairPart5Texture != null)
                    m_TargetHairPart5Texture.Save(FifaEnvironment.TempFolder + @"\" + m_TargetTextureFileNames[3]);

                // Backup the textures
                m_TargetHairColorTextureTga = m_CurrentPlayer.HairColorTextureTga;
                m_TargetHairAlfaTextureTga = m_CurrentPlayer.HairAlfaTextureTga;

                // Written before Show3D so the viewer loads the merged geometry together with the
                // new slot files.
                m_TargetHead.SaveXFile(m_TargetXFileName);
                viewer3D_2.Show3D(m_TargetXFileName);
                ShowTargetTextures();
            }
        }
        
        /// <summary>
        /// Copies the source face geometry and face texture into the target head.
        /// </summary>
        private void buttonMergeHead2_Click(object sender, System.EventArgs e)
        {
            if (m_TargetHead != null && m_TargetHead.CanMergeFace(Player.s_Head3D))
            {
                m_TargetHead.MergeFace(Player.s_Head3D);

                // m_TargetFaceTexture below comes from a second GetFaceTexture call. It is not the
                // bitmap saved here.
                Bitmap faceTexture = m_CurrentPlayer.GetFaceTexture();
                // The face texture is written to slot 1 before target.x is saved and shown, so the
                // reload picks it up.
                faceTexture.Save(FifaEnvironment.TempFolder + @"\" + m_TargetTextureFileNames[1]);
                m_TargetHead.SaveXFile(m_TargetXFileName);
                m_TargetFaceTexture = m_CurrentPlayer.GetFaceTexture();
                viewer3D_2.Show3D(m_TargetXFileName);
                ShowTargetTextures();
                // After a face merge the merged head becomes the morphing base, so later morphing
                // starts from the merged shape.
                m_BaseHead = m_TargetHead.Clone();
            }
        }
        /// <summary>
        /// Morphs the target face from the base head toward the source face by the spinner value.
        /// </summary>
        private void numericMorphing_ValueChanged(object sender, System.EventArgs e)
        {
            if (m_TargetHead != null)
            {
                // The base is captured lazily at the first morph after a change, not on every
                // step.
                if (m_NeedToUpdateBaseHead)
                {
                    m_BaseHead = m_TargetHead.Clone();
                    m_NeedToUpdateBaseHead = false;
                }
                
                if (m_TargetHead.CanMorphing(m_BaseHead, Player.s_Head3D))
                {
                    // numericMorphing keeps the Windows Forms default range of 0..100 with step
                    // 10, so the factor runs from 0.0 to 1.0. The designer default of 100 gives
                    // 1.0 and a value of 50 gives 0.5.
                    m_TargetHead.MorphingFace(m_BaseHead, Player.s_Head3D, (float)numericMorphing.Value / 100.0f);
                    // Each step overwrites target.x, so the view always shows the latest factor.
                    m_TargetHead.SaveXFile(m_TargetXFileName);
                    viewer3D_2.Show3D(m_TargetXFileName);
                }
            }
        }
        /// <summary>
        /// One press moves both hair parts by one step in the same direction, so the parts stay
        /// aligned, then rewrites target.x. A missing part is skipped.
        /// </summary>
        private void buttonAhead2_Click(object sender, System.EventArgs e)
        {
            if (m_TargetHead != null)
            {
                if (m_TargetHead.m_Hair3DPart4 != null)
                    m_TargetHead.m_Hair3DPart4.MoveForward();
                if (m_TargetHead.m_Hair3DPart5 != null)
                    m_TargetHead.m_Hair3DPart5.MoveForward();
                m_TargetHead.SaveXFile(m_TargetXFileName);
                viewer3D_2.Show3D(m_TargetXFileName);
            }
        }
        /// <summary>
        /// Same as buttonAhead2_Click with MoveBack.
        /// </summary>
        private void buttonBack2_Click(object sender, System.EventArgs e)
        {
            if (m_TargetHead != null)
            {
                if (m_TargetHead.m_Hair3DPart4 != null)
                    m_TargetHead.m_Hair3DPart4.MoveBack();
                if (m_TargetHead.m_Hair3DPart5 != null)
                    m_TargetHead.m_Hair3DPart5.MoveBack();
                m_TargetHead.SaveXFile(m_TargetXFileName);
                viewer3D_2.Show3D(m_TargetXFileName);
            }
        }
        /// <summary>
        /// Same as buttonAhead2_Click with MoveUp.
        /// </summary>
        private void buttonUp2_Click(object sender, System.EventArgs e)
        {
            if (m_TargetHead != null)
            {
                if (m_TargetHead.m_Hair3DPart4 != null)
                    m_TargetHead.m_Hair3DPart4.MoveUp();
                if (m_TargetHead.m_Hair3DPart5 != null)
                    m_TargetHead.m_Hair3DPart5.MoveUp();
                m_TargetHead.SaveXFile(m_TargetXFileName);
                viewer3D_2.Show3D(m_TargetXFileName);
            }
        }
        /// <summary>
        /// Same as buttonAhead2_Click with MoveDown.
        /// </summary>
        private void buttonDown2_Click(object sender, System.EventArgs e)
        {
            if (m_TargetHead != null)
            {
                if (m_TargetHead.m_Hair3DPart4 != null)
                    m_TargetHead.m_Hair3DPart4.MoveDown();
                if (m_TargetHead.m_Hair3DPart5 != null)
                    m_TargetHead.m_Hair3DPart5.MoveDown();
                m_TargetHead.SaveXFile(m_TargetXFileName);
                viewer3D_2.Show3D(m_TargetXFileName);
            }
        }




        #region FilterByHead

        /// <summary>
        /// Fires both on the radio that becomes checked and on the one that loses the check; the
        /// unchecked side only resets its colour.
        /// </summary>
        private void radioButtonAsiatic_CheckedChanged(object sender, System.EventArgs e)
        {
           
            // Forcing index 0 makes the array index below valid. This assignment itself fires
            // comboAsiaticModels_SelectedIndexChanged, which may already set the head type and
            // redraw. The comparison below then finds the codes equal and skips a second rebuild.
            if (comboAsiaticModels.SelectedIndex < 0)
                comboAsiaticModels.SelectedIndex = 0;
           // The set's combo is visible only while its radio is checked, so only the chosen set's
           // combo shows.
           comboAsiaticModels.Visible = radioButtonAsiatic.Checked;
            if (radioButtonAsiatic.Checked)
            {
                // Any head model change invalidates the morphing base. It is re-cloned at the next
                // morphing step.
                m_NeedToUpdateBaseHead = true;
                radioButtonAsiatic.BackColor = Color.LightSkyBlue;
                // The head type code is updated even while m_GenericAppearanceSema is false. Only
                // the redraw is suppressed.
                if (m_CurrentPlayer.m_headtypecode != GenericHead.c_AsiaticModels[comboAsiaticModels.SelectedIndex])
                {
                    m_CurrentPlayer.m_headtypecode = GenericHead.c_AsiaticModels[comboAsiaticModels.SelectedIndex];
                    if (m_GenericAppearanceSema)
                    {
                        // A specific head keeps its current view; the new code is stored but the
                        // source head is not rebuilt.
                        if (!m_CurrentPlayer.HasSpecificHeadModel)
                        {
                            ShowHead3D(viewer3D_1, m_CurrentPlayer);
                        }
                    }
                }
               
            }
            else
            {
                radioButtonAsiatic.BackColor = Color.Transparent;
            }
            

        }
        /// <summary>
        /// Same steps as the Asiatic handler, using the Caucasic combo and model array.
        /// </summary>
        private void radioButtonCaucasic_CheckedChanged(object sender, System.EventArgs e)
        {
            
            if (comboCaucasicModels.SelectedIndex < 0)
                comboCaucasicModels.SelectedIndex = 0;
            comboCaucasicModels.Visible = radioButtonCaucasic.Checked;
            if (radioButtonCaucasic.Checked)
            {
                m_NeedToUpdateBaseHead = true;
                radioButtonCaucasic.BackColor = Color.LightSkyBlue;
                if (m_CurrentPlayer.m_headtypecode != GenericHead.c_CaucasicModels[comboCaucasicModels.SelectedIndex])
                {
                    m_CurrentPlayer.m_headtypecode = GenericHead.c_CaucasicModels[comboCaucasicModels.SelectedIndex];
                    if (m_GenericAppearanceSema)
                    {
                        if (!m_CurrentPlayer.HasSpecificHeadModel)
                        {
                            ShowHead3D(viewer3D_1, m_CurrentPlayer);
                        }
                    }
                }

            }
            else
            {
                radioButtonCaucasic.BackColor = Color.Transparent;
            }
           
            
        }
        /// <summary>
        /// Same steps as the Asiatic handler, using the African combo and model array.
        /// </summary>
        private void radioButtonAfrican_CheckedChanged(object sender, System.EventArgs e)
        {
           
            if (comboAfricanModels.SelectedIndex < 0)
                comboAfricanModels.SelectedIndex = 0;
            comboAfricanModels.Visible = radioButtonAfrican.Checked;

            if (radioButtonAfrican.Checked)
            {
                m_NeedToUpdateBaseHead = true;
                radioButtonAfrican.BackColor = Color.LightSkyBlue;
                if (m_CurrentPlayer.m_headtypecode != GenericHead.c_AfricanModels[comboAfricanModels.SelectedIndex])
                {
                    m_CurrentPlayer.m_headtypecode = GenericHead.c_AfricanModels[comboAfricanModels.SelectedIndex];
                    if (m_GenericAppearanceSema)
                    {
                        if (!m_CurrentPlayer.HasSpecificHeadModel)
                        {
                            ShowHead3D(viewer3D_1, m_CurrentPlayer);
                        }
                    }
                }

            }
            else
            {
                radioButtonAfrican.BackColor = Color.Transparent;
            }
        }
        /// <summary>
        /// Same steps as the Asiatic handler, using the Latin combo and model array.
        /// </summary>
        private void radioButtonLatin_CheckedChanged(object sender, System.EventArgs e)
        {
            
            if (comboLatinModels.SelectedIndex < 0)
                comboLatinModels.SelectedIndex = 0;
            comboLatinModels.Visible = radioButtonLatin.Checked;
            if (radioButtonLatin.Checked)
            {
                m_NeedToUpdateBaseHead = true;
                radioButtonLatin.BackColor = Color.LightSkyBlue;
                if (m_CurrentPlayer.m_headtypecode != GenericHead.c_LatinModels[comboLatinModels.SelectedIndex])
                {
                    m_CurrentPlayer.m_headtypecode = GenericHead.c_LatinModels[comboLatinModels.SelectedIndex];
                    if (m_GenericAppearanceSema)
                    {
                        if (!m_CurrentPlayer.HasSpecificHeadModel)
                        {
                            ShowHead3D(viewer3D_1, m_CurrentPlayer);
                        }
                    }
                }

            }
            else
            {
                radioButtonLatin.BackColor = Color.Transparent;
            }
        }

        /// <summary>
        /// Stores the code at the chosen position of the Asiatic array and rebuilds a generic
        /// source head. Index -1 is ignored, and while LoadPlayerFace runs nothing is written.
        /// </summary>
        private void comboAsiaticModels_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (m_GenericAppearanceSema)
            {
                if (comboAsiaticModels.SelectedIndex >= 0)
                {
                    m_NeedToUpdateBaseHead = true;
                    m_CurrentPlayer.m_headtypecode = GenericHead.c_AsiaticModels[comboAsiaticModels.SelectedIndex];
                    if (!m_CurrentPlayer.HasSpecificHeadModel)
                    {
                        ShowHead3D(viewer3D_1, m_CurrentPlayer);
                    }
                }
            }
        }

        /// <summary>
        /// Same as the Asiatic combo handler, with the African array.
        /// </summary>
        private void comboAfricanModels_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (m_GenericAppearanceSema)
            {
                if (comboAfricanModels.SelectedIndex >= 0)
                {
                    m_NeedToUpdateBaseHead = true;
                    m_CurrentPlayer.m_headtypecode = GenericHead.c_AfricanModels[comboAfricanModels.SelectedIndex];
                    if (!m_CurrentPlayer.HasSpecificHeadModel)
                    {
                        ShowHead3D(viewer3D_1, m_CurrentPlayer);
                    }
                }
            }

        }

        /// <summary>
        /// Same as the Asiatic combo handler, with the Caucasic array.
        /// </summary>
        private void comboCaucasicModels_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (m_GenericAppearanceSema == true)
            {
                if (comboCaucasicModels.SelectedIndex >= 0)
                {
                    m_NeedToUpdateBaseHead = true; 
                    m_CurrentPlayer.m_headtypecode = GenericHead.c_CaucasicModels[comboCaucasicModels.SelectedIndex];
                    if (!m_CurrentPlayer.HasSpecificHeadModel)
                    {
                        ShowHead3D(viewer3D_1, m_CurrentPlayer);
                    }
                }
            }

        }

        /// <summary>
        /// Same as the Asiatic combo handler, with the Latin array.
        /// </summary>
        private void comboLatinModels_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (m_GenericAppearanceSema == true)
            {
                if (comboLatinModels.SelectedIndex >= 0)
                {
                    m_NeedToUpdateBaseHead = true; 
                    m_CurrentPlayer.m_headtypecode = GenericHead.c_LatinModels[comboLatinModels.SelectedIndex];
                    if (!m_CurrentPlayer.HasSpecificHeadModel)
                    {
                        ShowHead3D(viewer3D_1, m_CurrentPlayer);
                    }
                }
            }

        }

        #endregion

        #region FilterByHair
        /// <summary>
        /// Each hair radio wrapper passes the code array that matches the combo held in the radio's
        /// Tag.
        /// </summary>
        private void radioButtonAfro_CheckedChanged(object sender, System.EventArgs e)
        {
            radioHair_CheckedChanged(sender, GenericHead.c_AfroModels);
           
        }

        private void radioButtonLong_CheckedChanged(object sender, System.EventArgs e)
        {
            radioHair_CheckedChanged(sender, GenericHead.c_LongModels);
        }

        private void radioButtonMedium_CheckedChanged(object sender, System.EventArgs e)
        {
            radioHair_CheckedChanged(sender, GenericHead.c_MediumModels);
        }

        private void radioShaven_CheckedChanged(object sender, System.EventArgs e)
        {
            radioHair_CheckedChanged(sender, GenericHead.c_ShavenModels);
        }

        private void radioModern_CheckedChanged(object sender, System.EventArgs e)
        {
            radioHair_CheckedChanged(sender, GenericHead.c_ModernModels);
        }

        private void radioVeryShort_CheckedChanged(object sender, System.EventArgs e)
        {
            radioHair_CheckedChanged(sender, GenericHead.c_VeryShortModels);
        }

        private void radioShort_CheckedChanged(object sender, System.EventArgs e)
        {
            radioHair_CheckedChanged(sender, GenericHead.c_ShortModels);
            
        }

        private void radioHeadband_CheckedChanged(object sender, System.EventArgs e)
        {
            radioHair_CheckedChanged(sender, GenericHead.c_HeadbendModels);
        }
        /// <summary>
        /// Shared hair radio handler. It shows the combo of the checked set, stores the code at its
        /// position and rebuilds a generic source head.
        /// </summary>
        private void radioHair_CheckedChanged(object sender, int[] hairMap)
        {
            
            RadioButton radioButton = (RadioButton)sender;
            // Each hair radio button carries its combo in Tag, as set in the designer. Only
            // buttons wired that way may use this handler.
            ComboBox combo = (ComboBox)radioButton.Tag;
            // Forcing index 0 makes the array access below valid. The assignment also fires that
            // combo's handler, which may already store the code and rebuild.
            if (combo.SelectedIndex < 0)
                combo.SelectedIndex = 0;
            combo.Visible = radioButton.Checked;
            if (radioButton.Checked)
            {
                radioButton.BackColor = Color.LightSkyBlue;
                // hairMap is indexed by combo position, so each GenericHead hair array must list
                // its codes in the same order and count as the items in its combo.
                if (m_CurrentPlayer.m_hairtypecode != hairMap[combo.SelectedIndex])
                {
                    m_CurrentPlayer.m_hairtypecode = hairMap[combo.SelectedIndex];
                    // The geometry code is kept equal to the hair type code whenever the hair
                    // model is chosen here.
                    m_CurrentPlayer.m_hairtypegeometrycode = m_CurrentPlayer.m_hairtypecode;
                    if (m_GenericAppearanceSema)
                    {
                        if (!m_CurrentPlayer.HasSpecificHeadModel)
                        {
                            // The cached hair texture is cleared before the rebuild, so the new
                            // model and colour are used instead of the old bitmap.
                            m_CurrentPlayer.CleanHairTexture();
                            ShowHead3D(viewer3D_1, m_CurrentPlayer);
                        }
                    }
                }
            }
            else
            {
                radioButton.BackColor = Color.Transparent;
            }

        }

        /// <summary>
        /// Shared hair combo handler. Unlike the radio handler, it stores the code and rebuilds
        /// without comparing with the old code.
        /// </summary>
        private void comboHair_SelectedIndexChanged(object sender, int[] hairMap)
        {
            ComboBox combo = (ComboBox)sender;
            if (m_GenericAppearanceSema)
            {
                if (combo.SelectedIndex >= 0)
                {
                    m_CurrentPlayer.m_hairtypecode = hairMap[combo.SelectedIndex];
                    m_CurrentPlayer.m_hairtypegeometrycode = m_CurrentPlayer.m_hairtypecode;
                    if (m_GenericAppearanceSema)
                    {
                        if (!m_CurrentPlayer.HasSpecificHeadModel)
                        {
                            m_CurrentPlayer.CleanHairTexture();
                            ShowHead3D(viewer3D_1, m_CurrentPlayer);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The combo wrappers pass the same arrays as the matching radio wrappers, so radio and
        /// combo always index one array.
        /// </summary>
        private void comboHeadband_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            comboHair_SelectedIndexChanged(sender, GenericHead.c_HeadbendModels);
        }

        private void comboAfro_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            comboHair_SelectedIndexChanged(sender, GenericHead.c_AfroModels);
        }

        private void comboLong_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            comboHair_SelectedIndexChanged(sender, GenericHead.c_LongModels);
        }

        private void comboMedium_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            comboHair_SelectedIndexChanged(sender, GenericHead.c_MediumModels);
        }

        private void comboModern_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            comboHair_SelectedIndexChanged(sender, GenericHead.c_ModernModels);
        }

        private void comboShaven_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            comboHair_SelectedIndexChanged(sender, GenericHead.c_ShavenModels);
        }

        private void comboShort_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            comboHair_SelectedIndexChanged(sender, GenericHead.c_ShortModels);
        }

        private void comboVeryShort_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            comboHair_SelectedIndexChanged(sender, GenericHead.c_VeryShortModels);
        }

        /// <summary>
        /// The list position is stored as the hair colour code, for example index 1 "Black" stores
        /// 1. The hair texture is dropped so the rebuild uses the new colour.
        /// </summary>
        private void domainHairColor_SelectedItemChanged(object sender, System.EventArgs e)
        {
            if( m_GenericAppearanceSema)
            {
                m_CurrentPlayer.m_haircolorcode = domainHairColor.SelectedIndex;
                if (!m_CurrentPlayer.HasSpecificHeadModel)
                {
                    m_CurrentPlayer.CleanHairTexture();
                    ShowHead3D(viewer3D_1, m_CurrentPlayer);
                }
            }

        }

        #endregion

        #region FilterByFacialLook

        /// <summary>
        /// The list position is the skin type code: 0 Clean, 1 Freckled, 2 Rough. CleanFaceTexture
        /// runs before the rebuild.
        /// </summary>
        private void comboSkintype_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (m_GenericAppearanceSema)
            {
                if (comboSkintype.SelectedIndex >= 0)
                {
                    m_CurrentPlayer.m_skintypecode = comboSkintype.SelectedIndex;
                    if (!m_CurrentPlayer.HasSpecificHeadModel)
                    {
                        m_CurrentPlayer.CleanFaceTexture();
                        ShowHead3D(viewer3D_1, m_CurrentPlayer);
                    }
                }
            }

        }

        /// <summary>
        /// Selecting index 8, "Light Brown", stores 8 in both m_facetonecode and m_skintonecode.
        /// </summary>
        private void comboSkinColor_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (m_GenericAppearanceSema)
            {
                if (comboSkinColor.SelectedIndex >= 0)
                {
                    m_CurrentPlayer.m_facetonecode = comboSkinColor.SelectedIndex;
                    // Face tone and skin tone are kept equal. The "unused" combo entries exist so
                    // that each combo index equals the stored code, e.g. index 4 is code 4.
                    m_CurrentPlayer.m_skintonecode = m_CurrentPlayer.m_facetonecode;
                    if (!m_CurrentPlayer.HasSpecificHeadModel)
                    {
                        m_CurrentPlayer.CleanFaceTexture();
                        ShowHead3D(viewer3D_1, m_CurrentPlayer);
                    }
                }
            }

        }

        /// <summary>
        /// Index 0 is "Black" here, while index 0 of the hair colour list is "Blonde", so hair and
        /// facial hair colour codes cannot be copied between the two.
        /// </summary>
        private void comboFacialHairColor_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (m_GenericAppearanceSema)
            {
                if (comboFacialHairColor.SelectedIndex >= 0)
                {
                    m_CurrentPlayer.m_facialhaircolorcode = comboFacialHairColor.SelectedIndex;
                    if (!m_CurrentPlayer.HasSpecificHeadModel)
                    {
                        m_CurrentPlayer.CleanFaceTexture();
                        ShowHead3D(viewer3D_1, m_CurrentPlayer);
                    }
                }
            }
        }

        /// <summary>
        /// Selecting index 2, "Dark Brown", stores eye colour id 3.
        /// </summary>
        private void comboEyescolor_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (m_GenericAppearanceSema )
            {
                if (comboEyescolor.SelectedIndex >= 0)
                {
                    // Stored 1-based; see LoadPlayerFace.
                    m_CurrentPlayer.m_eyecolorid = comboEyescolor.SelectedIndex + 1;
                    // A specific head stores its player Id in m_eyecolorcode_unused and a generic
                    // head stores the eye colour id. buttonSaveFifa09_Click applies the same rule
                    // for the saved head.
                    if (m_CurrentPlayer.HasSpecificHeadModel)
                        m_CurrentPlayer.m_eyecolorcode_unused = m_CurrentPlayer.Id;
                    else
                        m_CurrentPlayer.m_eyecolorcode_unused = m_CurrentPlayer.m_eyecolorid;

                    // Unlike the other appearance handlers, this one clears the eyes texture and
                    // redraws even for specific heads.
                    m_CurrentPlayer.CleanEyesTexture();
                    ShowHead3D(viewer3D_1, m_CurrentPlayer);
                }
            }
        }

        /// <summary>
        /// The list position is the sideburns code, 0..3.
        /// </summary>
        private void comboSideburns_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (m_GenericAppearanceSema)
            {
                if (comboSideburns.SelectedIndex >= 0)
                {
                    m_CurrentPlayer.m_sideburnscode = comboSideburns.SelectedIndex;
                    if (!m_CurrentPlayer.HasSpecificHeadModel)
                    {
                        m_CurrentPlayer.CleanFaceTexture();
                        ShowHead3D(viewer3D_1, m_CurrentPlayer);
                    }
                }
            }
        }
        /// <summary>
        /// The list position is the facial hair code, 0..9, where 0 is "None".
        /// </summary>
        private void domainFacialHair_SelectedItemChanged(object sender, System.EventArgs e)
        {
            if (m_GenericAppearanceSema)
            {
                m_CurrentPlayer.m_facialhairtypecode = domainFacialHair.SelectedIndex;
                if (!m_CurrentPlayer.HasSpecificHeadModel)
                {
                    m_CurrentPlayer.CleanFaceTexture();
                    ShowHead3D(viewer3D_1, m_CurrentPlayer);
                }
            }

        }

        #endregion


        /// <summary>
        /// Builds the target eye texture from the chosen colour, writes slot 0 and reloads the
        /// target view. Index 0 gives id 1. It does not test m_TargetHead.
        /// </summary>
        private void comboTargetEyesColor_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (m_GenericAppearanceSema && comboTargetEyesColor.SelectedIndex >= 0)
            {
                m_TargetEyesColorId = comboTargetEyesColor.SelectedIndex + 1;
                m_TargetEyesTexture = Player.GetEyesTexture(m_TargetEyesColorId);
                m_TargetEyesTexture.Save(FifaEnvironment.TempFolder + @"\" + m_TargetTextureFileNames[0]);
                viewer3D_2.Show3D(m_TargetXFileName);
            }
          
        }

        /// <summary>
        /// Stores the imported bitmap as the target face, writes it to slot 1 as PNG and reloads
        /// the target view. It returns true even for a null bitmap.
        /// </summary>
        private bool ImportImageFaceTexture(System.Object sender, System.Drawing.Bitmap bitmap)
        {
            m_TargetFaceTexture = bitmap;
            if (m_TargetFaceTexture != null)
                m_TargetFaceTexture.Save(FifaEnvironment.TempFolder + @"\" + m_TargetTextureFileNames[1], ImageFormat.Png);
            Manage08Button();
            viewer3D_2.Show3D(m_TargetXFileName);
            return true;
        }

        /// <summary>
        /// The first image of the FSH, index 0, becomes the target face.
        /// </summary>
        private bool ImportFshFaceTexture(System.Object sender, FifaLibrary09.Fsh fsh)
        {
            // A null fsh keeps the previous target face, which is still re-saved. The return value
            // reports failure.
            if (fsh != null)
                m_TargetFaceTexture = fsh.GetBitmap(0);
            if (m_TargetFaceTexture != null)
                m_TargetFaceTexture.Save(FifaEnvironment.TempFolder + @"\" + m_TargetTextureFileNames[1], ImageFormat.Png);
            Manage08Button();
            viewer3D_2.Show3D(m_TargetXFileName);
            return fsh != null;
        }

        /// <summary>
        /// Only stores the 08 texture and updates the conversion button; nothing is written to
        /// disk.
        /// </summary>
        private bool ImportImageFaceTexture08(System.Object sender, System.Drawing.Bitmap bitmap)
        {
            m_FaceTexture08 = bitmap;
            Manage08Button();
            return true;
        }

        /// <summary>
        /// Same as the image import, taking the first image of the FSH.
        /// </summary>
        private bool ImportFshFaceTexture08(System.Object sender, FifaLibrary09.Fsh fsh)
        {
            if (fsh != null)
                m_FaceTexture08 = fsh.GetBitmap(0);
            
            Manage08Button();
            return fsh != null;
        }
        private void Manage08Button()
        {
            // Conversion needs both a 09 target face texture and an 08 face texture.
            buttonImportFrom08.Enabled = (m_TargetFaceTexture != null && m_FaceTexture08 != null);
        }

        /// <summary>
        /// Re-applies the check box state to the three texture viewers.
        /// </summary>
        private void checkShowTexures_CheckedChanged(object sender, System.EventArgs e)
        {
            ShowTargetTextures();
        }

        /// <summary>
        /// Stores the imported colour texture, rebuilds both hair part textures and reloads the
        /// target view.
        /// </summary>
        private bool ImportTgaHairColorTexture(System.Object sender, Tga tga)
        {
            m_TargetHairColorTextureTga = tga;
            if (m_TargetHairColorTextureTga != null)
            {
                // Alpha is stripped from the colour texture so that the part textures take their
                // transparency only from the alpha texture.
                FshUtil.RemoveAlfaChannel(tga.Bitmap);
            }
            BuildHairPartsTextures();
            ShowTargetTextures();
            viewer3D_2.Show3D(m_TargetXFileName);
            return true;
        }

        /// <summary>
        /// Unlike the colour import, the alpha texture keeps its own alpha; only its colour
        /// channels feed the parts.
        /// </summary>
        private bool ImportTgaHairAlfaTexture(System.Object sender, Tga tga)
        {
            m_TargetHairAlfaTextureTga = tga;
            BuildHairPartsTextures();
            ShowTargetTextures();
            viewer3D_2.Show3D(m_TargetXFileName);
            return true;
        }

        /// <summary>
        /// Exports the stored hair colour texture to a chosen TGA file and returns the result of
        /// Tga.Save.
        /// </summary>
        private bool ExportTgaHairColorTexture(System.Object sender)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "tga files (*.tga)|*.tga";
            saveFileDialog.InitialDirectory = m_CurrentFolder != null ? m_CurrentFolder : FifaEnvironment.ExportFolder;
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.Title = "Save tga image";
            saveFileDialog.DefaultExt = "tga";


            if (saveFileDialog.ShowDialog() != DialogResult.OK)
            {
                saveFileDialog.Dispose();
                return false;
            }

            // The chosen folder is remembered and becomes the initial folder for later dialogs.
            m_CurrentFolder = Path.GetDirectoryName(saveFileDialog.FileName);
            return m_TargetHairColorTextureTga.Save(saveFileDialog.FileName);
        }

        /// <summary>
        /// Same as the colour export, for the hair alpha texture.
        /// </summary>
        private bool ExportTgaHairAlfaTexture(System.Object sender)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "tga files (*.tga)|*.tga";
            saveFileDialog.InitialDirectory = m_CurrentFolder != null ? m_CurrentFolder : FifaEnvironment.ExportFolder;
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.Title = "Save tga image";
            saveFileDialog.DefaultExt = "tga";


            if (saveFileDialog.ShowDialog() != DialogResult.OK)
            {
                saveFileDialog.Dispose();
                return false;
            }

            m_CurrentFolder = Path.GetDirectoryName(saveFileDialog.FileName);
            return m_TargetHairAlfaTextureTga.Save(saveFileDialog.FileName);
        }

        /// <summary>
        /// Rebuilds part 4 and part 5 textures from the colour and alpha textures and writes them
        /// to slots 2 and 3.
        /// </summary>
        public void BuildHairPartsTextures()
        {
            // Both tga files and their bitmaps must be present. Otherwise both part textures are
            // set to null, and the files already in the temp folder stay as they were.
            if (m_TargetHairAlfaTextureTga != null && m_TargetHairColorTextureTga != null
                && m_TargetHairAlfaTextureTga.Bitmap != null && m_TargetHairColorTextureTga.Bitmap != null)
            {
                // Each part is a clone of the colour texture, with alpha taken from one channel of
                // the alpha texture: channel 2 for part 4 and channel 1 for part 5.
                m_TargetHairPart4Texture = (Bitmap)m_TargetHairColorTextureTga.Bitmap.Clone();
                FshUtil.GetAlfaFromChannel(m_TargetHairPart4Texture, m_TargetHairAlfaTextureTga.Bitmap, 2); // 4#Alfa, Red
                m_TargetHairPart4Texture.Save(FifaEnvironment.TempFolder + @"\" + m_TargetTextureFileNames[2]);

                m_TargetHairPart5Texture = (Bitmap)m_TargetHairColorTextureTga.Bitmap.Clone();
                FshUtil.GetAlfaFromChannel(m_TargetHairPart5Texture, m_TargetHairAlfaTextureTga.Bitmap, 1); // 5#Alfa, Green
                m_TargetHairPart5Texture.Save(FifaEnvironment.TempFolder + @"\" + m_TargetTextureFileNames[3]);
            }
            else
            {
                m_TargetHairPart4Texture = null;
                m_TargetHairPart5Texture = null;
            }
        }

        /// <summary>
        /// Lets the user adjust the RGB channels of the hair colour texture, then rebuilds the hair
        /// parts.
        /// </summary>
        private void buttonRgbHair_Click(object sender, System.EventArgs e)
        {
            if (m_TargetHairColorTextureTga == null)
                return;
            if (m_TargetHairColorTextureTga.Bitmap == null)
                return;

            RgbControl rgbControl = new RgbControl(m_TargetHairColorTextureTga.Bitmap, this);
            DialogResult result = rgbControl.ShowDialog();
            rgbControl.Dispose();
            // No result bitmap is read back; the rebuild reads the same Tga bitmap that was handed
            // to the dialog.
            if (result == DialogResult.OK)
            {
                // Hair parts are rebuilt only when the dialog returns OK. Cancel leaves the temp
                // files untouched.
                BuildHairPartsTextures();
                ShowTargetTextures();
                viewer3D_2.Show3D(m_TargetXFileName);
            }
        }

      

        /// <summary>
        /// Same dialog for the target face texture. After OK the same bitmap object is shown and
        /// saved.
        /// </summary>
        private void buttonRgbFace_Click(object sender, System.EventArgs e)
        {
            if (m_TargetFaceTexture == null)
                return;

            RgbControl rgbControl = new RgbControl(m_TargetFaceTexture, this);
            DialogResult result = rgbControl.ShowDialog();
            rgbControl.Dispose();
            if (result == DialogResult.OK)
            {
                viewer2DFaceTexture.Picture = m_TargetFaceTexture;
                // On OK the face is redisplayed, re-saved to slot 1 and the 3D view reloaded.
                // Nothing is written on cancel.
                m_TargetFaceTexture.Save(FifaEnvironment.TempFolder + @"\" + m_TargetTextureFileNames[1]);
                viewer3D_2.Show3D(m_TargetXFileName);
            }
        }

        /// <summary>
        /// Opens the HTML help file from the launch folder.
        /// </summary>
        private void menuHelp_Click(object sender, System.EventArgs e)
        {
            string fname = FifaEnvironment.LaunchDir + @"\FaceDesignMaster09.htm";
            // Does nothing when the help file is not in the launch folder.
            if (File.Exists(fname))
            {
                Help.ShowHelp(this, fname);
            }
        }

        /// <summary>
        /// The product and release labels are set each time before the shared About form is shown.
        /// </summary>
        private void menuAbout_Click(object sender, System.EventArgs e)
        {
            m_AboutForm.labelProduct.Text = "Face Design Master 09";
            m_AboutForm.labelRelease.Text = "Release 1.02";
            m_AboutForm.ShowDialog();
        }

        private void menuExit_Click(object sender, System.EventArgs e)
        {
            Application.Exit();
        }
        
        private void menuEnableAllMessages_Click(object sender, System.EventArgs e)
        {
            FifaEnvironment.UserMessages.EnableMessages(true);
        }

        private void menuOptions_Click(object sender, System.EventArgs e)
        {
            FifaEnvironment.ShowOptions();
        }

        /// <summary>
        /// Exports the target head as a model file; nothing happens without a target head.
        /// </summary>
        private void buttonSaveModel_Click(object sender, System.EventArgs e)
        {
            if (m_TargetHead != null)
            {
                SaveModelFile(m_TargetHead);
            }
        }

        /// <summary>
        /// Asks for a .o file name and writes the head there with SaveSpecificModel. The chosen
        /// folder becomes m_CurrentFolder.
        /// </summary>
        private void SaveModelFile(Head3D head)
        {
            SaveFileDialog modelSaveDialog = new SaveFileDialog();
            modelSaveDialog.Filter = "model files (*.o)|*.o";
            modelSaveDialog.InitialDirectory = m_CurrentFolder != null ? m_CurrentFolder : FifaEnvironment.ExportFolder;
            modelSaveDialog.FilterIndex = 1;
            modelSaveDialog.Title = "Save Model File";
            modelSaveDialog.OverwritePrompt = true;
            // RestoreDirectory puts the process working folder back after the dialog closes.
            modelSaveDialog.RestoreDirectory = true;
            modelSaveDialog.DefaultExt = "o";
            if (modelSaveDialog.ShowDialog() != DialogResult.OK)
            {
                modelSaveDialog.Dispose();
                return;
            }

            m_CurrentFolder = Path.GetDirectoryName(modelSaveDialog.FileName);
           
            head.SaveSpecificModel(modelSaveDialog.FileName);
            modelSaveDialog.Dispose();
        }

        /// <summary>
        /// Called when a photo is imported into viewerMeshReal. It always returns true.
        /// </summary>
        private bool RealImageImport(System.Object sender, System.Drawing.Bitmap bitmap)
        {
            
            m_RealPicture = bitmap;
            if (m_RealPicture != null)
            {
                // The photo is kept on disk under a fixed name in the temp folder. A null bitmap
                // leaves the previous file in place.
                m_RealPicture.Save(FifaEnvironment.TempFolder + @"\" + "Real.bmp");
            }
            return true;
        }

        /// <summary>
        /// Called when the photo in viewerMeshReal changes, with the same save rule as import.
        /// </summary>
        private bool RealImageChanged(System.Object sender, System.Drawing.Bitmap bitmap)
        {

            m_RealPicture = bitmap;
            if (m_RealPicture != null)
            {
                m_RealPicture.Save(FifaEnvironment.TempFolder + @"\" + "Real.bmp");
            }
            return true;
        }

        /// <summary>
        /// Called when a base texture is imported into viewerMeshBase. It always returns true.
        /// </summary>
        private bool BaseImageImport(System.Object sender, System.Drawing.Bitmap bitmap)
        {

            m_BaseFaceTexture = bitmap;
            if (m_BaseFaceTexture != null)
            {
                // Same rule as Real.bmp, for the base face texture file.
                m_BaseFaceTexture.Save(FifaEnvironment.TempFolder + @"\" + "tp01.bmp");
            }
            return true;
        }

        /// <summary>
        /// Called when the base texture in viewerMeshBase changes, with the same save rule as
        /// import.
        /// </summary>
        private bool BaseImageChanged(System.Object sender, System.Drawing.Bitmap bitmap)
        {

            m_BaseFaceTexture = bitmap;
            if (m_BaseFaceTexture != null)
            {
                m_BaseFaceTexture.Save(FifaEnvironment.TempFolder + @"\" + "tp01.bmp");
            }
            return true;
        }

        /// <summary>
        /// Merges the photo onto the face texture mesh and shows the result in the merged texture
        /// view.
        /// </summary>
        private void buttonRefreshMerge_Click(object sender, System.EventArgs e)
        {
            string tempFaceMeshFileName = FifaEnvironment.TempFolder + @"\" + "FaceTexture.x";
            // The mesh template is copied into the temp folder only the first time, so later runs
            // reuse the temp copy.
            if (!File.Exists(tempFaceMeshFileName))
            {
                File.Copy(FifaEnvironment.LaunchDir + @"\" + "FaceTexture.x", tempFaceMeshFileName, true);
            }

            
           
            string tempResultTextureFileName = FifaEnvironment.TempFolder + @"\" + "RealTexture.x";
            // The mesh file path is passed to viewerMeshReal, which does the merge.
            viewerMeshReal.Merge(tempFaceMeshFileName);
            // The merged result is shown only if the merge produced RealTexture.x.
            if (File.Exists(tempResultTextureFileName))
            {
                viewer3DFaceTexture.Show3D(tempResultTextureFileName);
            }
        }

        /// <summary>
        /// A picture of the current merged 3D view becomes the final face image, which the brush
        /// then edits.
        /// </summary>
        private void buttonSnapshot_Click(object sender, System.EventArgs e)
        {
            pictureFinalFace.BackgroundImage = viewer3DFaceTexture.Photo();
        }

        private void pictureFinalFace_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // 1 while a mouse button is held over the final face and 0 after release. Brushing
            // only happens in between.
            m_FinalMouseState = 1;
           
        } 

        /// <summary>
        /// While a button is held and smoothing is on, each move brushes a 5x5 block around the
        /// cursor.
        /// </summary>
        private void pictureFinalFace_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (m_FinalMouseState == 0)
                return;
            if (!buttonSmoothing.Checked)
                return;
            if (pictureFinalFace.BackgroundImage == null)
                return;

            int x = e.X;
            int y = e.Y;

            // Each mouse move applies Smooth to the 25 pixels around the cursor. With
            // BackgroundImageLayout None the image is drawn unscaled from the top-left, so e.X and
            // e.Y are bitmap pixel coordinates.
            for ( int i = x - 2 ; i <= x + 2 ; i++ )
                for ( int j = y - 2 ; j <= y + 2 ; j++ )
                    Smooth((Bitmap)pictureFinalFace.BackgroundImage, i, j);
            
            // Refresh repaints the picture box so the changed pixels show at once.
            pictureFinalFace.Refresh();
        }

        /// <summary>
        /// Replaces one pixel by the average colour of the 5x5 window around it.
        /// </summary>
        private void Smooth(Bitmap bitmap, int x, int y)
        {
            int red = 0, green = 0, blue = 0;
            // The 5x5 window has to fit inside the bitmap, so only pixels with 2 <= x <= Width-3
            // and 2 <= y <= Height-3 are changed. Pixels on the two-pixel border are never
            // smoothed.
            if (x < 2 || x >= (bitmap.Width - 2) || y < 2 || y >= (bitmap.Height - 2))
                return;

            for (int i = x-2; i <= x+2; i++)
                for (int j = y-2; j <= y+2; j++)
                {
                    // GetPixel and SetPixel are used per pixel, so one brush step reads 25 x 25 =
                    // 625 pixels.
                    Color c = bitmap.GetPixel(i, j);
                    red += c.R;
                    green += c.G;
                    blue += c.B;
                }
            // This is a box average of 25 samples using integer division. The largest possible sum
            // is 25*255 = 6375, so an int cannot overflow. For example, 24 pixels with red 200 and
            // one with red 100 sum to 4900, giving 196; a sum of 4899 gives 195, because the
            // division truncates.
            red /= 25;
            green /= 25;
            blue /= 25;
            // Alpha is always forced to 255, so smoothing removes any transparency in the brushed
            // area.
            bitmap.SetPixel(x, y, Color.FromArgb(255, red, green, blue));

        }

        /// <summary>
        /// Ends brushing; moves after release change nothing.
        /// </summary>
        private void pictureFinalFace_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            m_FinalMouseState = 0;
        }

        /// <summary>
        /// With CheckOnClick set, Checked already holds the new state when Click fires, so the
        /// cursor follows it.
        /// </summary>
        private void buttonSmoothing_Click(object sender, System.EventArgs e)
        {
            if (buttonSmoothing.Checked)
            {
                pictureFinalFace.Cursor = System.Windows.Forms.Cursors.Hand;
            }
            else
            {
                pictureFinalFace.Cursor = System.Windows.Forms.Cursors.Default;
            }
                
        }

        /// <summary>
        /// Makes the final face image the target face texture.
        /// </summary>
        private void buttonFinalSnapshot_Click(object sender, System.EventArgs e)
        {
            // The final face becomes the target face. ImportImageFaceTexture then saves it to slot
            // 1, updates the 08 button and reloads the 3D view.
            m_TargetFaceTexture = (Bitmap)pictureFinalFace.BackgroundImage;
            viewer2DFaceTexture.Picture = m_TargetFaceTexture;
            ImportImageFaceTexture(null, m_TargetFaceTexture);
        }

        /// <summary>
        /// Merges the source face geometry into the target but keeps the target face texture.
        /// </summary>
        private void buttonMergeHeadModel_Click(object sender, System.EventArgs e)
        {
            if (m_TargetHead != null && m_TargetHead.CanMergeFace(Player.s_Head3D))
            {
                // Merges geometry only. The target textures and their temp files are unchanged.
                m_TargetHead.MergeFace(Player.s_Head3D);
              
                m_TargetHead.SaveXFile(m_TargetXFileName);
           
                viewer3D_2.Show3D(m_TargetXFileName);
                // As after a full face merge, the merged head becomes the morphing base.
                m_BaseHead = m_TargetHead.Clone();
                
            }
        }

        /// <summary>
        /// Copies the source player's face texture into the target face and slot 1. It runs only
        /// once a target head exists.
        /// </summary>
        private void buttonGetFaceTexture_Click(object sender, System.EventArgs e)
        {
            if (m_TargetHead != null)
            {
                m_TargetFaceTexture = m_CurrentPlayer.GetFaceTexture();
                m_TargetFaceTexture.Save(FifaEnvironment.TempFolder + @"\" + m_TargetTextureFileNames[1]);
                viewer3D_2.Show3D(m_TargetXFileName);
                ShowTargetTextures();
            }

        }

      

       

        /// <summary>
        /// Transfers a FIFA 08 face texture into the 09 target face texture, cell by cell, after an
        /// optional skin tone match.
        /// </summary>
        private void buttonImportFrom08_Click(object sender, System.EventArgs e)
        {
            if (m_TargetFaceTexture == null || m_FaceTexture08 == null)
                return;

            // This rectangle spans x 300..464 and y 195..219 and is passed to every ColorTuning
            // call. It is used both when the 08 texture is tuned toward the 09 one and the other
            // way round.
            Rectangle skinTuningRectangle = new Rectangle(300, 195, 165, 25);
            Bitmap source08;
            Bitmap target09;

            // These branches follow the radio tooltips. Preserve09 tunes the 08 texture toward the
            // 09 tones, Preserve08 tunes the 09 texture toward the 08 tones, and the third option
            // clones both unchanged.
            if (radioPreserve09.Checked)
            {
                // ColorTuning returns a new bitmap here, and the 09 texture is cloned, so neither
                // stored texture is changed while converting.
                source08 = FifaUtil.ColorTuning(m_FaceTexture08, m_TargetFaceTexture, skinTuningRectangle);
                target09 = (Bitmap)m_TargetFaceTexture.Clone();
            }
            else if (radioPreserve08.Checked)
            {
                source08 = (Bitmap)m_FaceTexture08.Clone();
                // Here the 09 copy is tuned and the 08 texture is only cloned.
                target09 = FifaUtil.ColorTuning(m_TargetFaceTexture, m_FaceTexture08, skinTuningRectangle);
            }
            else
            {
                source08 = (Bitmap)m_FaceTexture08.Clone();
                target09 = (Bitmap)m_TargetFaceTexture.Clone();
            }
            
           
                // The texture is copied cell by cell on a grid whose column and row boundaries are
                // m_X08/m_Y08 in the 08 texture and m_X09/m_Y09 in the 09 texture. The loop bounds
                // come from the 08 arrays, so each 09 array must be the same length as its 08
                // partner. Each array must also increase so that widths and heights stay positive.
                for (int i = 0; i < m_X08.Length - 1; i++)
                    for (int j = 0; j < m_Y08.Length - 1; j++)
                    {
                        // Worked example for cell i=0, j=0: from (204, 0, 47x31) to (256, 0,
                        // 54x25). For the last cell, i=8, j=7: from (465, 184, 46x53) to (456,
                        // 159, 55x37). Source and destination cells differ in size.
                        Rectangle from = new Rectangle(m_X08[i], m_Y08[j], m_X08[i + 1] - m_X08[i], m_Y08[j + 1] - m_Y08[j]);
                        Rectangle to = new Rectangle(m_X09[i], m_Y09[j], m_X09[i + 1] - m_X09[i], m_Y09[j + 1] - m_Y09[j]);
                        // Each call copies one source cell into its destination cell in target09;
                        // cells outside the grid keep target09's pixels.
                        FifaUtil.RemapRectangle(source08, from, target09, to);
                    }
            // The converted bitmap replaces the target face texture and is written to face slot 1
            // in the temp folder. The previous target bitmap is no longer referenced here.
            m_TargetFaceTexture = target09;
            viewer2DFaceTexture.Picture = m_TargetFaceTexture;
            // Writing slot 1 before Show3D makes the 3D view use the converted face.
            m_TargetFaceTexture.Save(FifaEnvironment.TempFolder + @"\" + m_TargetTextureFileNames[1]);
            viewer3D_2.Show3D(m_TargetXFileName);
           
        }
        /// <summary>
        /// Adjusts the RGB channels of the 08 texture with the same dialog as the 09 face.
        /// </summary>
        private void buttonRgb08_Click(object sender, System.EventArgs e)
        {
            if (m_FaceTexture08 == null)
                return;

            RgbControl rgbControl = new RgbControl(m_FaceTexture08, this);
            DialogResult result = rgbControl.ShowDialog();
            rgbControl.Dispose();
            if (result == DialogResult.OK)
            {
                // The 08 bitmap is shown again after OK; it is not written anywhere.
                viewer2DFaceTexture08.Picture = m_FaceTexture08;
            }
        }

        /// <summary>
        /// Loads a FIFA 08 head model from a chosen .o file into m_Model08 and shows its file name.
        /// </summary>
        private void buttonModel08_Click(object sender, System.EventArgs e)
        {
            // The shared openFileDialog is reconfigured here, overwriting the settings left by the
            // database dialog.
            openFileDialog.CheckFileExists = true;
            openFileDialog.InitialDirectory = m_CurrentFolder != null ? m_CurrentFolder : FifaEnvironment.ExportFolder;
            openFileDialog.Filter = "model files (*.o)|*.o";
            openFileDialog.FilterIndex = 1;
            openFileDialog.Title = "Open Model File";
            if (openFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            m_CurrentFolder = Path.GetDirectoryName(openFileDialog.FileName);
            textModel08.Text = Path.GetFileName(openFileDialog.FileName);
            m_Model08 = new Head3D_FIFA08( openFileDialog.FileName);
        }

        /// <summary>
        /// Stores the target head, textures and eye colour in the target player and writes the
        /// database.
        /// </summary>
        private void buttonSaveFifa09_Click(object sender, System.EventArgs e)
        {
            // Saving needs a target player, a face texture and a target head. The hair tga objects
            // may still be null here and are passed as they are.
            if (m_TargetPlayer != null && m_TargetFaceTexture != null && m_TargetHead != null)
            {
                // The eye colour comes from the target eye combo, not from the source eye combo.
                m_TargetPlayer.m_eyecolorid = m_TargetEyesColorId;


                // The model is first written to a temp file named after the player, then loaded
                // into the player record from that file.
                string headModelTempFileName = FifaEnvironment.TempFolder + @"\" + m_TargetPlayer.SpecificHeadModelFileName();
                m_TargetHead.SaveSpecificModel(headModelTempFileName);
                // The player takes the model from the temp file just written, so that file must
                // exist at this point.
                m_TargetPlayer.SetHeadModel(headModelTempFileName);
                m_TargetPlayer.m_eyecolorcode_unused = m_TargetPlayer.Id;
                m_TargetPlayer.SetFaceTexture(m_TargetFaceTexture);
                // Alpha is set before colour; both Tga objects may be null.
                m_TargetPlayer.SetHairAlfaTexture(m_TargetHairAlfaTextureTga);
                m_TargetPlayer.SetHairColorTexture(m_TargetHairColorTextureTga);
                // Only this call writes the database. The steps above only change the in-memory
                // player.
                FifaEnvironment.SaveFifaDb();

                statusBar.Text = "Head saved for player: " + m_TargetPlayer.ToString();
            }

        }

        /// <summary>
        /// Loads a model file chosen by the user as the new target head.
        /// </summary>
        private void buttonImport3DModel2_Click(object sender, System.EventArgs e)
        {
            string modelFileName = BrowseAndCheckModel();
            if (modelFileName == null)
                return;

            CreateTargetModel(modelFileName);
        }

        /// <summary>
        /// Builds the target head from a model file, shows it and takes a fresh morphing base.
        /// </summary>
        public void CreateTargetModel(string modelFileName)
        {
            // Unlike NewModel, loading a model keeps the current target textures and their temp
            // files.
            m_TargetHead = new Head3D(modelFileName, m_TargetTextureFileNames, m_TargetXFileName);
            viewer3D_2.Show3D(m_TargetXFileName);
            if (m_TargetHead != null) m_BaseHead = m_TargetHead.Clone();
            SetMergeButtons();
            
        }

        /// <summary>
        /// Returns the chosen model path, or null on cancel. The chosen folder becomes
        /// m_CurrentFolder.
        /// </summary>
        public string BrowseAndCheckModel()
        {
            OpenFileDialog modelOpenDialog = new OpenFileDialog();
            modelOpenDialog.CheckFileExists = true;
            modelOpenDialog.Multiselect = false;
            modelOpenDialog.InitialDirectory = m_CurrentFolder != null ? m_CurrentFolder : FifaEnvironment.TempFolder;
            // Only files named m228__*.o are listed. Without a remembered folder the dialog starts
            // in the temp folder.
            modelOpenDialog.Filter = "3D model files (*.o)|m228__*.o";
            modelOpenDialog.FilterIndex = 1;
            modelOpenDialog.Title = "Open 3D Model file";
            if (modelOpenDialog.ShowDialog() != DialogResult.OK)
            {
                modelOpenDialog.Dispose();
                return null;
            }

            string fileName = modelOpenDialog.FileName;


            m_CurrentFolder = Path.GetDirectoryName(fileName);
            
            modelOpenDialog.Dispose();

            return fileName;
        }

        /// <summary>
        /// The menu item runs the same save as the Save button, with the same preconditions.
        /// </summary>
        private void menuSave_Click(object sender, System.EventArgs e)
        {
            buttonSaveFifa09_Click(sender, e);            
        }

        /// <summary>
        /// Loads an image file as the final face image.
        /// </summary>
        private void buttonLoadFinalBmp_Click(object sender, System.EventArgs e)
        {

            Bitmap bitmap = BrowseAndCheckBitmap();
            // Refresh repaints the area the closed dialog covered before the result is checked.
            this.Refresh(); 
            if (bitmap == null)
                return;
            pictureFinalFace.BackgroundImage = bitmap;
        }

        /// <summary>
        /// Asks for a BMP or PNG file and returns a copy of it, or null on cancel.
        /// </summary>
        private Bitmap BrowseAndCheckBitmap()
        {
            OpenFileDialog imageOpenDialog = new OpenFileDialog();
            imageOpenDialog.CheckFileExists = true;
            imageOpenDialog.Multiselect = false;
            // A null m_CurrentFolder leaves the dialog at its default folder.
            imageOpenDialog.InitialDirectory = m_CurrentFolder;
            imageOpenDialog.RestoreDirectory = true;
            imageOpenDialog.Filter = "Image Files (*.bmp;*.png)|*.bmp;*.png";
            imageOpenDialog.FilterIndex = 1;
            imageOpenDialog.Title = "Open Image File";
            if (imageOpenDialog.ShowDialog() != DialogResult.OK)
            {
                imageOpenDialog.Dispose();
                return null;
            }

            string fileName = imageOpenDialog.FileName;

            m_CurrentFolder = Path.GetDirectoryName(fileName);
            imageOpenDialog.Dispose();


            // GDI+ keeps the image file locked for as long as a Bitmap read from it is alive, so
            // a copy is kept and the file is released at once.
            Bitmap file = new Bitmap(fileName);
            // A Bitmap built from another Image uses a 32 bits per pixel ARGB format, so the copy
            // may differ in format from the file.
            Bitmap bmp = new Bitmap(file);
            file.Dispose();
            if (bmp == null)
                return null;

            this.FindForm().Refresh();
         
            return bmp;
        }

        /// <summary>
        /// Saves the final face image as BMP or PNG.
        /// </summary>
        private void buttonSaveFinalBmp_Click(object sender, System.EventArgs e)
        {
            if (pictureFinalFace.BackgroundImage == null)
                return;

            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.Filter = "bmp files (*.bmp)|*.bmp|png files (*.png)|*.png";
            fileDialog.InitialDirectory = m_CurrentFolder;
            // FilterIndex 2 makes PNG the preselected type.
            fileDialog.FilterIndex = 2;
            fileDialog.Title = "Save picture as .bmp or .png";
            if (fileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            string ext = Path.GetExtension(fileDialog.FileName);

            ImageFormat format;
            // The format follows the chosen extension. Any other extension returns without saving.
            if (ext.ToLower() == ".bmp")
            {
                format = ImageFormat.Bmp;
            }
            else if (ext.ToLower() == ".png")
            {
                format = ImageFormat.Png;
            }
            else
            {
                return;
            }

            pictureFinalFace.BackgroundImage.Save(fileDialog.FileName, format);

        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Holds components created with it, such as the tool tip, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem menuFile;
        private System.Windows.Forms.ToolStripMenuItem menuOpenFifa09;
        private System.Windows.Forms.ToolStripMenuItem menuOpenAll;
        private System.Windows.Forms.ToolStripMenuItem menuSave;
        private System.Windows.Forms.ToolStripMenuItem menuClose;
        private System.Windows.Forms.ToolStripMenuItem menuExit;
        private System.Windows.Forms.ToolStripMenuItem menuOpenDebug;
        private System.Windows.Forms.ToolStripMenuItem menuTools;
        private System.Windows.Forms.ToolStripMenuItem menuEnableAllMessages;
        private System.Windows.Forms.ToolStripMenuItem menuOptions;
        private System.Windows.Forms.ToolStripMenuItem menuPatch;
        private System.Windows.Forms.ToolStripMenuItem menuCreatePatch;
        private System.Windows.Forms.ToolStripMenuItem menuLoadPatch;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
        private System.Windows.Forms.ToolStripMenuItem menuAbout;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripProgressBar progressBar;
        private System.Windows.Forms.ToolStripStatusLabel statusBar;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage3DModel;
        private System.Windows.Forms.GroupBox groupTarget;
        private System.Windows.Forms.GroupBox groupSource;
        public FifaControls09.PickUpControl pickUpControl_1;
        private System.Windows.Forms.GroupBox groupGenericFace;
        private System.Windows.Forms.GroupBox groupHair;
        private System.Windows.Forms.ComboBox comboHeadband;
        private System.Windows.Forms.ComboBox comboAfro;
        private System.Windows.Forms.ComboBox comboLong;
        private System.Windows.Forms.ComboBox comboMedium;
        private System.Windows.Forms.ComboBox comboModern;
        private System.Windows.Forms.ComboBox comboShort;
        private System.Windows.Forms.ComboBox comboVeryShort;
        private System.Windows.Forms.ComboBox comboShaven;
        private System.Windows.Forms.RadioButton radioHeadband;
        private System.Windows.Forms.RadioButton radioShaven;
        private System.Windows.Forms.RadioButton radioAfro;
        private System.Windows.Forms.RadioButton radioLong;
        private System.Windows.Forms.RadioButton radioMedium;
        private System.Windows.Forms.RadioButton radioModern;
        private System.Windows.Forms.RadioButton radioShort;
        private System.Windows.Forms.RadioButton radioVeryShort;
        private System.Windows.Forms.ComboBox domainHairColor;
        private System.Windows.Forms.Label labelHairColor;
        private System.Windows.Forms.GroupBox groupHeadModel;
        private System.Windows.Forms.ComboBox comboLatinModels;
        private System.Windows.Forms.RadioButton radioButtonLatin;
        private System.Windows.Forms.ComboBox comboAsiaticModels;
        private System.Windows.Forms.RadioButton radioButtonAsiatic;
        private System.Windows.Forms.ComboBox comboAfricanModels;
        private System.Windows.Forms.RadioButton radioButtonAfrican;
        private System.Windows.Forms.RadioButton radioButtonCaucasic;
        private System.Windows.Forms.ComboBox comboCaucasicModels;
        private System.Windows.Forms.Label labelHairType;
        private FifaControls09.Viewer3D viewer3D_1;
        private FifaControls09.Viewer3D viewer3D_2;
        private System.Windows.Forms.ToolStrip toolHead3D2;
        private System.Windows.Forms.ToolStripButton buttonImport3DModel2;
        private System.Windows.Forms.ToolStripButton buttonSaveModel;
        private System.Windows.Forms.ToolStripButton buttonMergeHead2;
        private System.Windows.Forms.ToolStripButton buttonMergeHair2;
        private System.Windows.Forms.ToolStripButton buttonAhead2;
        private System.Windows.Forms.ToolStripButton buttonBack2;
        private System.Windows.Forms.ToolStripButton buttonUp2;
        private System.Windows.Forms.ToolStripButton buttonDown2;
        private System.Windows.Forms.ToolStripButton buttonRefereshHead2;
        private System.Windows.Forms.ToolStrip toolHead3D1;
        private System.Windows.Forms.ToolStripButton buttonImport3DModel;
        private System.Windows.Forms.ToolStripButton buttonExport3DModel;
        private System.Windows.Forms.ToolStripButton buttonMergeHead1;
        private System.Windows.Forms.ToolStripButton buttonMergeHair1;
        private System.Windows.Forms.ToolStripButton buttonAhead1;
        private System.Windows.Forms.ToolStripButton buttonBack1;
        private System.Windows.Forms.ToolStripButton buttonUp1;
        private System.Windows.Forms.ToolStripButton buttonDown1;
        private System.Windows.Forms.ToolStripButton buttonRefereshHead1;
        private System.Windows.Forms.NumericUpDown numericMorphing;
        private System.Windows.Forms.ToolStripLabel labelMorphing;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ComboBox comboEyescolor;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboFacialHairColor;
        private System.Windows.Forms.Label labelFacialHairColor;
        private System.Windows.Forms.ComboBox comboSkinColor;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboSkintype;
        private System.Windows.Forms.Label labelFacialHair;
        private System.Windows.Forms.Label labelSkintype;
        private System.Windows.Forms.ComboBox domainFacialHair;
        private System.Windows.Forms.ComboBox comboSideburns;
        private System.Windows.Forms.Label labelSideburns;
        private System.Windows.Forms.ToolStripButton buttonNewModel1;
        private FifaControls09.Viewer2D viewer2DHairAlfaTexture;
        private System.Windows.Forms.CheckBox checkShowTexures;
        private FifaControls09.Viewer2D viewer2DFaceTexture;
        private FifaControls09.Viewer2D viewer2DHairColorTexture;
        private System.Windows.Forms.FolderBrowserDialog browserDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.ComboBox comboTargetEyesColor;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonRgbHair;
        private System.Windows.Forms.Button buttonRgbFace;
        private System.Windows.Forms.ToolStripButton toolNewModel2;
        private System.Windows.Forms.GroupBox groupReal;
        private FifaControls09.Viewer2D viewer2DRealPicture1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.TabPage tabPageTextures;
        private FifaControls09.ViewerMesh viewerMeshReal;
        private System.Windows.Forms.FlowLayoutPanel flowPanel;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Panel panel2;
        private FifaControls09.ViewerMesh viewerMeshBase;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ToolStrip toolMergeTexture;
        private System.Windows.Forms.ToolStripButton buttonRefreshMerge;
        private System.Windows.Forms.ToolStripButton buttonSnapshot;
        private FifaControls09.Viewer3D viewer3DFaceTexture;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolStrip toolFinalFace;
        private System.Windows.Forms.ToolStripButton buttonLoadFinalBmp;
        private System.Windows.Forms.ToolStripButton buttonSaveFinalBmp;
        private System.Windows.Forms.ToolStripButton buttonSmoothing;
        private System.Windows.Forms.ToolStripButton buttonFinalSnapshot;
        private System.Windows.Forms.PictureBox pictureFinalFace;
        private System.Windows.Forms.Button buttonGetFaceTexture;
        private System.Windows.Forms.ToolStripButton buttonMergeHeadModel;
        private System.Windows.Forms.Button buttonImportFrom08;
        private System.Windows.Forms.GroupBox group08;
        private FifaControls09.Viewer2D viewer2DFaceTexture08;
        private System.Windows.Forms.Button buttonRgb08;
        private System.Windows.Forms.Button buttonModel08;
        private System.Windows.Forms.TextBox textModel08;
        private System.Windows.Forms.ToolStripButton buttonImportModel08;
        private System.Windows.Forms.Button buttonSaveFifa09;
        private System.Windows.Forms.ToolStripButton toolNewModel3;
        private System.Windows.Forms.RadioButton radioPreserve09;
        private System.Windows.Forms.RadioButton radioPreserve08;
        private System.Windows.Forms.RadioButton radioPreserveBoth;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelTarget;
        private System.Windows.Forms.Panel panelSource;
        private System.Windows.Forms.ToolTip toolTip;

        /// <summary>
        /// Disposes the component container, then lets the base form dispose the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control and attaches the event handlers by name.
        /// numericMorphing gets its value of 100 before its ValueChanged handler is attached, so
        /// morphing does not run during construction. comboTargetEyesColor gets no selected index,
        /// so m_TargetEyesColorId stays 1 until the user picks a colour.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FDM_Form));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOpenFifa09 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOpenAll = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClose = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOpenDebug = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTools = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEnableAllMessages = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPatch = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCreatePatch = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLoadPatch = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.progressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.statusBar = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage3DModel = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupReal = new System.Windows.Forms.GroupBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.group08 = new System.Windows.Forms.GroupBox();
            this.radioPreserveBoth = new System.Windows.Forms.RadioButton();
            this.radioPreserve08 = new System.Windows.Forms.RadioButton();
            this.radioPreserve09 = new System.Windows.Forms.RadioButton();
            this.buttonImportFrom08 = new System.Windows.Forms.Button();
            this.buttonModel08 = new System.Windows.Forms.Button();
            this.textModel08 = new System.Windows.Forms.TextBox();
            this.buttonRgb08 = new System.Windows.Forms.Button();
            this.groupTarget = new System.Windows.Forms.GroupBox();
            this.panelTarget = new System.Windows.Forms.Panel();
            this.buttonGetFaceTexture = new System.Windows.Forms.Button();
            this.toolHead3D2 = new System.Windows.Forms.ToolStrip();
            this.buttonNewModel1 = new System.Windows.Forms.ToolStripButton();
            this.toolNewModel2 = new System.Windows.Forms.ToolStripButton();
            this.toolNewModel3 = new System.Windows.Forms.ToolStripButton();
            this.buttonImport3DModel2 = new System.Windows.Forms.ToolStripButton();
            this.buttonSaveModel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.buttonMergeHair2 = new System.Windows.Forms.ToolStripButton();
            this.buttonAhead2 = new System.Windows.Forms.ToolStripButton();
            this.buttonBack2 = new System.Windows.Forms.ToolStripButton();
            this.buttonUp2 = new System.Windows.Forms.ToolStripButton();
            this.buttonDown2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.buttonMergeHead2 = new System.Windows.Forms.ToolStripButton();
            this.buttonMergeHeadModel = new System.Windows.Forms.ToolStripButton();
            this.labelMorphing = new System.Windows.Forms.ToolStripLabel();
            this.buttonImportModel08 = new System.Windows.Forms.ToolStripButton();
            this.buttonRefereshHead2 = new System.Windows.Forms.ToolStripButton();
            this.buttonRgbFace = new System.Windows.Forms.Button();
            this.buttonRgbHair = new System.Windows.Forms.Button();
            this.comboTargetEyesColor = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.checkShowTexures = new System.Windows.Forms.CheckBox();
            this.numericMorphing = new System.Windows.Forms.NumericUpDown();
            this.groupSource = new System.Windows.Forms.GroupBox();
            this.panelSource = new System.Windows.Forms.Panel();
            this.groupGenericFace = new System.Windows.Forms.GroupBox();
            this.comboEyescolor = new System.Windows.Forms.ComboBox();
            this.groupHair = new System.Windows.Forms.GroupBox();
            this.radioHeadband = new System.Windows.Forms.RadioButton();
            this.comboHeadband = new System.Windows.Forms.ComboBox();
            this.radioShaven = new System.Windows.Forms.RadioButton();
            this.comboShaven = new System.Windows.Forms.ComboBox();
            this.radioAfro = new System.Windows.Forms.RadioButton();
            this.comboAfro = new System.Windows.Forms.ComboBox();
            this.radioLong = new System.Windows.Forms.RadioButton();
            this.comboLong = new System.Windows.Forms.ComboBox();
            this.radioMedium = new System.Windows.Forms.RadioButton();
            this.comboMedium = new System.Windows.Forms.ComboBox();
            this.radioModern = new System.Windows.Forms.RadioButton();
            this.comboModern = new System.Windows.Forms.ComboBox();
            this.radioShort = new System.Windows.Forms.RadioButton();
            this.comboShort = new System.Windows.Forms.ComboBox();
            this.radioVeryShort = new System.Windows.Forms.RadioButton();
            this.comboVeryShort = new System.Windows.Forms.ComboBox();
            this.domainHairColor = new System.Windows.Forms.ComboBox();
            this.labelHairColor = new System.Windows.Forms.Label();
            this.groupHeadModel = new System.Windows.Forms.GroupBox();
            this.radioButtonLatin = new System.Windows.Forms.RadioButton();
            this.comboLatinModels = new System.Windows.Forms.ComboBox();
            this.radioButtonAsiatic = new System.Windows.Forms.RadioButton();
            this.comboAsiaticModels = new System.Windows.Forms.ComboBox();
            this.radioButtonAfrican = new System.Windows.Forms.RadioButton();
            this.comboAfricanModels = new System.Windows.Forms.ComboBox();
            this.radioButtonCaucasic = new System.Windows.Forms.RadioButton();
            this.comboCaucasicModels = new System.Windows.Forms.ComboBox();
            this.comboFacialHairColor = new System.Windows.Forms.ComboBox();
            this.labelHairType = new System.Windows.Forms.Label();
            this.comboSideburns = new System.Windows.Forms.ComboBox();
            this.domainFacialHair = new System.Windows.Forms.ComboBox();
            this.comboSkintype = new System.Windows.Forms.ComboBox();
            this.comboSkinColor = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelFacialHair = new System.Windows.Forms.Label();
            this.labelFacialHairColor = new System.Windows.Forms.Label();
            this.labelSkintype = new System.Windows.Forms.Label();
            this.labelSideburns = new System.Windows.Forms.Label();
            this.toolHead3D1 = new System.Windows.Forms.ToolStrip();
            this.buttonRefereshHead1 = new System.Windows.Forms.ToolStripButton();
            this.buttonExport3DModel = new System.Windows.Forms.ToolStripButton();
            this.buttonMergeHair1 = new System.Windows.Forms.ToolStripButton();
            this.buttonAhead1 = new System.Windows.Forms.ToolStripButton();
            this.buttonBack1 = new System.Windows.Forms.ToolStripButton();
            this.buttonUp1 = new System.Windows.Forms.ToolStripButton();
            this.buttonDown1 = new System.Windows.Forms.ToolStripButton();
            this.buttonMergeHead1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.buttonImport3DModel = new System.Windows.Forms.ToolStripButton();
            this.buttonSaveFifa09 = new System.Windows.Forms.Button();
            this.tabPageTextures = new System.Windows.Forms.TabPage();
            this.flowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.toolMergeTexture = new System.Windows.Forms.ToolStrip();
            this.buttonRefreshMerge = new System.Windows.Forms.ToolStripButton();
            this.buttonSnapshot = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.toolFinalFace = new System.Windows.Forms.ToolStrip();
            this.buttonLoadFinalBmp = new System.Windows.Forms.ToolStripButton();
            this.buttonSaveFinalBmp = new System.Windows.Forms.ToolStripButton();
            this.buttonSmoothing = new System.Windows.Forms.ToolStripButton();
            this.buttonFinalSnapshot = new System.Windows.Forms.ToolStripButton();
            this.pictureFinalFace = new System.Windows.Forms.PictureBox();
            this.browserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.viewer2DRealPicture1 = new FifaControls09.Viewer2D();
            this.viewer2DFaceTexture08 = new FifaControls09.Viewer2D();
            this.viewer3D_2 = new FifaControls09.Viewer3D();
            this.viewer2DFaceTexture = new FifaControls09.Viewer2D();
            this.viewer2DHairColorTexture = new FifaControls09.Viewer2D();
            this.viewer2DHairAlfaTexture = new FifaControls09.Viewer2D();
            this.viewer3D_1 = new FifaControls09.Viewer3D();
            this.pickUpControl_1 = new FifaControls09.PickUpControl();
            this.viewerMeshReal = new FifaControls09.ViewerMesh();
            this.viewerMeshBase = new FifaControls09.ViewerMesh();
            this.viewer3DFaceTexture = new FifaControls09.Viewer3D();
            this.menuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage3DModel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupReal.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.group08.SuspendLayout();
            this.groupTarget.SuspendLayout();
            this.panelTarget.SuspendLayout();
            this.toolHead3D2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMorphing)).BeginInit();
            this.groupSource.SuspendLayout();
            this.panelSource.SuspendLayout();
            this.groupGenericFace.SuspendLayout();
            this.groupHair.SuspendLayout();
            this.groupHeadModel.SuspendLayout();
            this.toolHead3D1.SuspendLayout();
            this.tabPageTextures.SuspendLayout();
            this.flowPanel.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.toolMergeTexture.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.toolFinalFace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureFinalFace)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile,
            this.menuTools,
            this.menuPatch,
            this.helpToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1272, 24);
            this.menuStrip.TabIndex = 1;
            this.menuStrip.Text = "menuStrip1";
            // 
            // menuFile
            // 
            this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuOpenFifa09,
            this.menuOpenAll,
            this.menuSave,
            this.menuClose,
            this.menuExit,
            this.menuOpenDebug});
            this.menuFile.Name = "menuFile";
            this.menuFile.Size = new System.Drawing.Size(35, 20);
            this.menuFile.Text = "File";
            // 
            // menuOpenFifa09
            // 
            this.menuOpenFifa09.Image = ((System.Drawing.Image)(resources.GetObject("menuOpenFifa09.Image")));
            this.menuOpenFifa09.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.menuOpenFifa09.Name = "menuOpenFifa09";
            this.menuOpenFifa09.Size = new System.Drawing.Size(163, 22);
            this.menuOpenFifa09.Text = "Open - FIFA 09";
            this.menuOpenFifa09.Click += new System.EventHandler(this.menuOpenFifa09_Click);
            // 
            // menuOpenAll
            // 
            this.menuOpenAll.Name = "menuOpenAll";
            this.menuOpenAll.Size = new System.Drawing.Size(163, 22);
            this.menuOpenAll.Text = "Open - Select all";
            this.menuOpenAll.Click += new System.EventHandler(this.openSelectAllToolStripMenuItem_Click);
            // 
            // menuSave
            // 
            this.menuSave.Enabled = false;
            this.menuSave.Image = ((System.Drawing.Image)(resources.GetObject("menuSave.Image")));
            this.menuSave.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.menuSave.Name = "menuSave";
            this.menuSave.Size = new System.Drawing.Size(163, 22);
            this.menuSave.Text = "Save";
            this.menuSave.Click += new System.EventHandler(this.menuSave_Click);
            // 
            // menuClose
            // 
            this.menuClose.Enabled = false;
            this.menuClose.Image = ((System.Drawing.Image)(resources.GetObject("menuClose.Image")));
            this.menuClose.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.menuClose.Name = "menuClose";
            this.menuClose.Size = new System.Drawing.Size(163, 22);
            this.menuClose.Text = "Close";
            this.menuClose.Visible = false;
            // 
            // menuExit
            // 
            this.menuExit.Image = ((System.Drawing.Image)(resources.GetObject("menuExit.Image")));
            this.menuExit.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.menuExit.Name = "menuExit";
            this.menuExit.Size = new System.Drawing.Size(163, 22);
            this.menuExit.Text = "Exit";
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
            // 
            // menuOpenDebug
            // 
            this.menuOpenDebug.Name = "menuOpenDebug";
            this.menuOpenDebug.Size = new System.Drawing.Size(163, 22);
            this.menuOpenDebug.Text = "Open - Demo";
            this.menuOpenDebug.Visible = false;
            // 
            // menuTools
            // 
            this.menuTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuEnableAllMessages,
            this.menuOptions});
            this.menuTools.Name = "menuTools";
            this.menuTools.Size = new System.Drawing.Size(44, 20);
            this.menuTools.Text = "Tools";
            // 
            // menuEnableAllMessages
            // 
            this.menuEnableAllMessages.Image = ((System.Drawing.Image)(resources.GetObject("menuEnableAllMessages.Image")));
            this.menuEnableAllMessages.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.menuEnableAllMessages.Name = "menuEnableAllMessages";
            this.menuEnableAllMessages.Size = new System.Drawing.Size(180, 22);
            this.menuEnableAllMessages.Text = "Enable all messages";
            this.menuEnableAllMessages.Click += new System.EventHandler(this.menuEnableAllMessages_Click);
            // 
            // menuOptions
            // 
            this.menuOptions.Image = ((System.Drawing.Image)(resources.GetObject("menuOptions.Image")));
            this.menuOptions.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.menuOptions.Name = "menuOptions";
            this.menuOptions.Size = new System.Drawing.Size(180, 22);
            this.menuOptions.Text = "Options";
            this.menuOptions.Click += new System.EventHandler(this.menuOptions_Click);
            // 
            // menuPatch
            // 
            this.menuPatch.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuCreatePatch,
            this.menuLoadPatch});
            this.menuPatch.Name = "menuPatch";
            this.menuPatch.Size = new System.Drawing.Size(46, 20);
            this.menuPatch.Text = "Patch";
            this.menuPatch.Visible = false;
            // 
            // menuCreatePatch
            // 
            this.menuCreatePatch.Image = ((System.Drawing.Image)(resources.GetObject("menuCreatePatch.Image")));
            this.menuCreatePatch.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.menuCreatePatch.Name = "menuCreatePatch";
            this.menuCreatePatch.Size = new System.Drawing.Size(118, 22);
            this.menuCreatePatch.Text = "Create";
            // 
            // menuLoadPatch
            // 
            this.menuLoadPatch.Image = ((System.Drawing.Image)(resources.GetObject("menuLoadPatch.Image")));
            this.menuLoadPatch.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.menuLoadPatch.Name = "menuLoadPatch";
            this.menuLoadPatch.Size = new System.Drawing.Size(118, 22);
            this.menuLoadPatch.Text = "Load";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuHelp,
            this.menuAbout});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // menuHelp
            // 
            this.menuHelp.Image = ((System.Drawing.Image)(resources.GetObject("menuHelp.Image")));
            this.menuHelp.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.menuHelp.Name = "menuHelp";
            this.menuHelp.Size = new System.Drawing.Size(114, 22);
            this.menuHelp.Text = "Help";
            this.menuHelp.Click += new System.EventHandler(this.menuHelp_Click);
            // 
            // menuAbout
            // 
            this.menuAbout.Image = ((System.Drawing.Image)(resources.GetObject("menuAbout.Image")));
            this.menuAbout.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.menuAbout.Name = "menuAbout";
            this.menuAbout.Size = new System.Drawing.Size(114, 22);
            this.menuAbout.Text = "About";
            this.menuAbout.Click += new System.EventHandler(this.menuAbout_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.progressBar,
            this.statusBar});
            this.statusStrip.Location = new System.Drawing.Point(0, 826);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1272, 22);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "statusStrip1";
            // 
            // progressBar
            // 
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(100, 16);
            this.progressBar.Visible = false;
            // 
            // statusBar
            // 
            this.statusBar.Name = "statusBar";
            this.statusBar.Size = new System.Drawing.Size(38, 17);
            this.statusBar.Text = "Ready";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage3DModel);
            this.tabControl1.Controls.Add(this.tabPageTextures);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 24);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1272, 802);
            this.tabControl1.TabIndex = 3;
            // 
            // tabPage3DModel
            // 
            this.tabPage3DModel.AutoScroll = true;
            this.tabPage3DModel.Controls.Add(this.panel1);
            this.tabPage3DModel.Location = new System.Drawing.Point(4, 22);
            this.tabPage3DModel.Name = "tabPage3DModel";
            this.tabPage3DModel.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3DModel.Size = new System.Drawing.Size(1264, 776);
            this.tabPage3DModel.TabIndex = 0;
            this.tabPage3DModel.Text = "3D Model";
            this.tabPage3DModel.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.groupReal);
            this.panel1.Controls.Add(this.groupTarget);
            this.panel1.Controls.Add(this.groupSource);
            this.panel1.Controls.Add(this.buttonSaveFifa09);
            this.panel1.Controls.Add(this.pickUpControl_1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1258, 770);
            this.panel1.TabIndex = 102;
            // 
            // groupReal
            // 
            this.groupReal.Controls.Add(this.splitContainer1);
            this.groupReal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupReal.Location = new System.Drawing.Point(836, 25);
            this.groupReal.Name = "groupReal";
            this.groupReal.Size = new System.Drawing.Size(422, 745);
            this.groupReal.TabIndex = 3;
            this.groupReal.TabStop = false;
            this.groupReal.Text = "Reference Picture";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 16);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.viewer2DRealPicture1);
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.Controls.Add(this.group08);
            this.splitContainer1.Size = new System.Drawing.Size(416, 726);
            this.splitContainer1.SplitterDistance = 413;
            this.splitContainer1.TabIndex = 90;
            // 
            // group08
            // 
            this.group08.Controls.Add(this.radioPreserveBoth);
            this.group08.Controls.Add(this.radioPreserve08);
            this.group08.Controls.Add(this.radioPreserve09);
            this.group08.Controls.Add(this.buttonImportFrom08);
            this.group08.Controls.Add(this.buttonModel08);
            this.group08.Controls.Add(this.textModel08);
            this.group08.Controls.Add(this.buttonRgb08);
            this.group08.Controls.Add(this.viewer2DFaceTexture08);
            this.group08.Location = new System.Drawing.Point(0, 0);
            this.group08.Name = "group08";
            this.group08.Size = new System.Drawing.Size(416, 309);
            this.group08.TabIndex = 0;
            this.group08.TabStop = false;
            this.group08.Text = "FIFA 08 Texture Conversion";
            // 
            // radioPreserveBoth
            // 
            this.radioPreserveBoth.AutoSize = true;
            this.radioPreserveBoth.Checked = true;
            this.radioPreserveBoth.Location = new System.Drawing.Point(6, 174);
            this.radioPreserveBoth.Name = "radioPreserveBoth";
            this.radioPreserveBoth.Size = new System.Drawing.Size(142, 17);
            this.radioPreserveBoth.TabIndex = 104;
            this.radioPreserveBoth.TabStop = true;
            this.radioPreserveBoth.Text = "Do not change skin tone";
            this.toolTip.SetToolTip(this.radioPreserveBoth, "Preserve the original skin tones of both FIFA 08 and FIFA09 textures.");
            this.radioPreserveBoth.UseVisualStyleBackColor = true;
            // 
            // radioPreserve08
            // 
            this.radioPreserve08.AutoSize = true;
            this.radioPreserve08.Location = new System.Drawing.Point(6, 194);
            this.radioPreserve08.Name = "radioPreserve08";
            this.radioPreserve08.Size = new System.Drawing.Size(105, 17);
            this.radioPreserve08.TabIndex = 103;
            this.radioPreserve08.Text = "Use 08 skin tone";
            this.toolTip.SetToolTip(this.radioPreserve08, "Adapt the skin tone of the FIFA09 texture to match the skin tone of FIFA08 texture");
            this.radioPreserve08.UseVisualStyleBackColor = true;
            // 
            // radioPreserve09
            // 
            this.radioPreserve09.AutoSize = true;
            this.radioPreserve09.Location = new System.Drawing.Point(6, 213);
            this.radioPreserve09.Name = "radioPreserve09";
            this.radioPreserve09.Size = new System.Drawing.Size(105, 17);
            this.radioPreserve09.TabIndex = 102;
            this.radioPreserve09.Text = "Use 09 skin tone";
            this.toolTip.SetToolTip(this.radioPreserve09, "Adapt the skin tone of the FIFA08 texture to match the skin tone of FIFA09 texture");
            this.radioPreserve09.UseVisualStyleBackColor = true;
            // 
            // buttonImportFrom08
            // 
            this.buttonImportFrom08.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonImportFrom08.Enabled = false;
            this.buttonImportFrom08.Location = new System.Drawing.Point(6, 232);
            this.buttonImportFrom08.Name = "buttonImportFrom08";
            this.buttonImportFrom08.Size = new System.Drawing.Size(117, 23);
            this.buttonImportFrom08.TabIndex = 101;
            this.buttonImportFrom08.Text = "Export To FIFA 09";
            this.toolTip.SetToolTip(this.buttonImportFrom08, "Load a 08 face texture here and a 09 face texture in the target frame, then click the button to merge them.");
            this.buttonImportFrom08.UseVisualStyleBackColor = true;
            this.buttonImportFrom08.Click += new System.EventHandler(this.buttonImportFrom08_Click);
            // 
            // buttonModel08
            // 
            this.buttonModel08.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonModel08.Location = new System.Drawing.Point(265, 192);
            this.buttonModel08.Name = "buttonModel08";
            this.buttonModel08.Size = new System.Drawing.Size(25, 23);
            this.buttonModel08.TabIndex = 101;
            this.buttonModel08.Text = "...";
            this.buttonModel08.UseVisualStyleBackColor = true;
            this.buttonModel08.UseWaitCursor = true;
            this.buttonModel08.Visible = false;
            this.buttonModel08.Click += new System.EventHandler(this.buttonModel08_Click);
            // 
            // textModel08
            // 
            this.textModel08.BackColor = System.Drawing.Color.White;
            this.textModel08.Location = new System.Drawing.Point(154, 194);
            this.textModel08.Name = "textModel08";
            this.textModel08.ReadOnly = true;
            this.textModel08.Size = new System.Drawing.Size(108, 20);
            this.textModel08.TabIndex = 100;
            this.textModel08.UseWaitCursor = true;
            this.textModel08.Visible = false;
            // 
            // buttonRgb08
            // 
            this.buttonRgb08.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonRgb08.BackgroundImage")));
            this.buttonRgb08.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonRgb08.Location = new System.Drawing.Point(265, 145);
            this.buttonRgb08.Name = "buttonRgb08";
            this.buttonRgb08.Size = new System.Drawing.Size(25, 23);
            this.buttonRgb08.TabIndex = 99;
            this.toolTip.SetToolTip(this.buttonRgb08, "Modify the RGB components");
            this.buttonRgb08.UseVisualStyleBackColor = true;
            this.buttonRgb08.Click += new System.EventHandler(this.buttonRgb08_Click);
            // 
            // groupTarget
            // 
            this.groupTarget.Controls.Add(this.numericMorphing);
            this.groupTarget.Controls.Add(this.panelTarget);
            this.groupTarget.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupTarget.Enabled = false;
            this.groupTarget.Location = new System.Drawing.Point(418, 25);
            this.groupTarget.Name = "groupTarget";
            this.groupTarget.Size = new System.Drawing.Size(418, 745);
            this.groupTarget.TabIndex = 2;
            this.groupTarget.TabStop = false;
            this.groupTarget.Text = "Target Head";
            // 
            // panelTarget
            // 
            this.panelTarget.AutoScroll = true;
            this.panelTarget.Controls.Add(this.viewer3D_2);
            this.panelTarget.Controls.Add(this.buttonGetFaceTexture);
            this.panelTarget.Controls.Add(this.toolHead3D2);
            this.panelTarget.Controls.Add(this.buttonRgbFace);
            this.panelTarget.Controls.Add(this.viewer2DFaceTexture);
            this.panelTarget.Controls.Add(this.buttonRgbHair);
            this.panelTarget.Controls.Add(this.viewer2DHairColorTexture);
            this.panelTarget.Controls.Add(this.comboTargetEyesColor);
            this.panelTarget.Controls.Add(this.viewer2DHairAlfaTexture);
            this.panelTarget.Controls.Add(this.label1);
            this.panelTarget.Controls.Add(this.checkShowTexures);
            this.panelTarget.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTarget.Location = new System.Drawing.Point(3, 16);
            this.panelTarget.Name = "panelTarget";
            this.panelTarget.Size = new System.Drawing.Size(412, 726);
            this.panelTarget.TabIndex = 101;
            // 
            // buttonGetFaceTexture
            // 
            this.buttonGetFaceTexture.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonGetFaceTexture.BackgroundImage")));
            this.buttonGetFaceTexture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonGetFaceTexture.Location = new System.Drawing.Point(267, 517);
            this.buttonGetFaceTexture.Name = "buttonGetFaceTexture";
            this.buttonGetFaceTexture.Size = new System.Drawing.Size(25, 23);
            this.buttonGetFaceTexture.TabIndex = 100;
            this.toolTip.SetToolTip(this.buttonGetFaceTexture, "Get the face texture from the current player in the source frame");
            this.buttonGetFaceTexture.UseVisualStyleBackColor = true;
            this.buttonGetFaceTexture.Click += new System.EventHandler(this.buttonGetFaceTexture_Click);
            // 
            // toolHead3D2
            // 
            this.toolHead3D2.AutoSize = false;
            this.toolHead3D2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolHead3D2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolHead3D2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonNewModel1,
            this.toolNewModel2,
            this.toolNewModel3,
            this.buttonImport3DModel2,
            this.buttonSaveModel,
            this.toolStripSeparator1,
            this.buttonMergeHair2,
            this.buttonAhead2,
            this.buttonBack2,
            this.buttonUp2,
            this.buttonDown2,
            this.toolStripSeparator2,
            this.buttonMergeHead2,
            this.buttonMergeHeadModel,
            this.labelMorphing,
            this.buttonImportModel08,
            this.buttonRefereshHead2});
            this.toolHead3D2.Location = new System.Drawing.Point(0, 390);
            this.toolHead3D2.Name = "toolHead3D2";
            this.toolHead3D2.Size = new System.Drawing.Size(412, 25);
            this.toolHead3D2.TabIndex = 90;
            // 
            // buttonNewModel1
            // 
            this.buttonNewModel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonNewModel1.Image = ((System.Drawing.Image)(resources.GetObject("buttonNewModel1.Image")));
            this.buttonNewModel1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonNewModel1.Name = "buttonNewModel1";
            this.buttonNewModel1.Size = new System.Drawing.Size(23, 22);
            this.buttonNewModel1.Text = "New Model Type 1";
            this.buttonNewModel1.Click += new System.EventHandler(this.buttonNewModel_Click);
            // 
            // toolNewModel2
            // 
            this.toolNewModel2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolNewModel2.Image = ((System.Drawing.Image)(resources.GetObject("toolNewModel2.Image")));
            this.toolNewModel2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolNewModel2.Name = "toolNewModel2";
            this.toolNewModel2.Size = new System.Drawing.Size(23, 22);
            this.toolNewModel2.Text = "New Model Type 2";
            this.toolNewModel2.Click += new System.EventHandler(this.toolNewModel2_Click);
            // 
            // toolNewModel3
            // 
            this.toolNewModel3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolNewModel3.Image = ((System.Drawing.Image)(resources.GetObject("toolNewModel3.Image")));
            this.toolNewModel3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolNewModel3.Name = "toolNewModel3";
            this.toolNewModel3.Size = new System.Drawing.Size(23, 22);
            this.toolNewModel3.Text = "New Model Type 3";
            this.toolNewModel3.Click += new System.EventHandler(this.toolNewModel3_Click);
            // 
            // buttonImport3DModel2
            // 
            this.buttonImport3DModel2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonImport3DModel2.Image = ((System.Drawing.Image)(resources.GetObject("buttonImport3DModel2.Image")));
            this.buttonImport3DModel2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonImport3DModel2.Name = "buttonImport3DModel2";
            this.buttonImport3DModel2.Size = new System.Drawing.Size(23, 22);
            this.buttonImport3DModel2.Text = "Load 3D Model";
            this.buttonImport3DModel2.Click += new System.EventHandler(this.buttonImport3DModel2_Click);
            // 
            // buttonSaveModel
            // 
            this.buttonSaveModel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonSaveModel.Image = ((System.Drawing.Image)(resources.GetObject("buttonSaveModel.Image")));
            this.buttonSaveModel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonSaveModel.Name = "buttonSaveModel";
            this.buttonSaveModel.Size = new System.Drawing.Size(23, 22);
            this.buttonSaveModel.Text = "Save 3D Model";
            this.buttonSaveModel.Click += new System.EventHandler(this.buttonSaveModel_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // buttonMergeHair2
            // 
            this.buttonMergeHair2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonMergeHair2.Enabled = false;
            this.buttonMergeHair2.Image = ((System.Drawing.Image)(resources.GetObject("buttonMergeHair2.Image")));
            this.buttonMergeHair2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonMergeHair2.Name = "buttonMergeHair2";
            this.buttonMergeHair2.Size = new System.Drawing.Size(23, 22);
            this.buttonMergeHair2.Text = "Merge Hair";
            this.buttonMergeHair2.Click += new System.EventHandler(this.buttonMergeHair2_Click);
            // 
            // buttonAhead2
            // 
            this.buttonAhead2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonAhead2.Image = ((System.Drawing.Image)(resources.GetObject("buttonAhead2.Image")));
            this.buttonAhead2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonAhead2.Name = "buttonAhead2";
            this.buttonAhead2.Size = new System.Drawing.Size(23, 22);
            this.buttonAhead2.Text = "Move Hair Ahead";
            this.buttonAhead2.Click += new System.EventHandler(this.buttonAhead2_Click);
            // 
            // buttonBack2
            // 
            this.buttonBack2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonBack2.Image = ((System.Drawing.Image)(resources.GetObject("buttonBack2.Image")));
            this.buttonBack2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonBack2.Name = "buttonBack2";
            this.buttonBack2.Size = new System.Drawing.Size(23, 22);
            this.buttonBack2.Text = "Move Hair Back";
            this.buttonBack2.Click += new System.EventHandler(this.buttonBack2_Click);
            // 
            // buttonUp2
            // 
            this.buttonUp2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonUp2.Image = ((System.Drawing.Image)(resources.GetObject("buttonUp2.Image")));
            this.buttonUp2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonUp2.Name = "buttonUp2";
            this.buttonUp2.Size = new System.Drawing.Size(23, 22);
            this.buttonUp2.Text = "Move Hair Up";
            this.buttonUp2.Click += new System.EventHandler(this.buttonUp2_Click);
            // 
            // buttonDown2
            // 
            this.buttonDown2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonDown2.Image = ((System.Drawing.Image)(resources.GetObject("buttonDown2.Image")));
            this.buttonDown2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonDown2.Name = "buttonDown2";
            this.buttonDown2.Size = new System.Drawing.Size(23, 22);
            this.buttonDown2.Text = "Move Hair Down";
            this.buttonDown2.Click += new System.EventHandler(this.buttonDown2_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // buttonMergeHead2
            // 
            this.buttonMergeHead2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonMergeHead2.Enabled = false;
            this.buttonMergeHead2.Image = ((System.Drawing.Image)(resources.GetObject("buttonMergeHead2.Image")));
            this.buttonMergeHead2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonMergeHead2.Name = "buttonMergeHead2";
            this.buttonMergeHead2.Size = new System.Drawing.Size(23, 22);
            this.buttonMergeHead2.Text = "Merge Face Model and Textures";
            this.buttonMergeHead2.Click += new System.EventHandler(this.buttonMergeHead2_Click);
            // 
            // buttonMergeHeadModel
            // 
            this.buttonMergeHeadModel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonMergeHeadModel.Enabled = false;
            this.buttonMergeHeadModel.Image = ((System.Drawing.Image)(resources.GetObject("buttonMergeHeadModel.Image")));
            this.buttonMergeHeadModel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.buttonMergeHeadModel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonMergeHeadModel.Name = "buttonMergeHeadModel";
            this.buttonMergeHeadModel.Size = new System.Drawing.Size(23, 22);
            this.buttonMergeHeadModel.Text = "Merge Face Model";
            this.buttonMergeHeadModel.Click += new System.EventHandler(this.buttonMergeHeadModel_Click);
            // 
            // labelMorphing
            // 
            this.labelMorphing.ForeColor = System.Drawing.Color.Black;
            this.labelMorphing.Name = "labelMorphing";
            this.labelMorphing.Size = new System.Drawing.Size(51, 22);
            this.labelMorphing.Text = "Morphing";
            // 
            // buttonImportModel08
            // 
            this.buttonImportModel08.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonImportModel08.Image = ((System.Drawing.Image)(resources.GetObject("buttonImportModel08.Image")));
            this.buttonImportModel08.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonImportModel08.Name = "buttonImportModel08";
            this.buttonImportModel08.Size = new System.Drawing.Size(23, 22);
            this.buttonImportModel08.Text = "Import Head Model from FIFA 08";
            this.buttonImportModel08.Visible = false;
            // 
            // buttonRefereshHead2
            // 
            this.buttonRefereshHead2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonRefereshHead2.Image = ((System.Drawing.Image)(resources.GetObject("buttonRefereshHead2.Image")));
            this.buttonRefereshHead2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonRefereshHead2.Name = "buttonRefereshHead2";
            this.buttonRefereshHead2.Size = new System.Drawing.Size(23, 22);
            this.buttonRefereshHead2.Text = "Refresh";
            this.buttonRefereshHead2.Visible = false;
            // 
            // buttonRgbFace
            // 
            this.buttonRgbFace.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonRgbFace.BackgroundImage")));
            this.buttonRgbFace.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonRgbFace.Location = new System.Drawing.Point(267, 546);
            this.buttonRgbFace.Name = "buttonRgbFace";
            this.buttonRgbFace.Size = new System.Drawing.Size(25, 23);
            this.buttonRgbFace.TabIndex = 99;
            this.toolTip.SetToolTip(this.buttonRgbFace, "Modify the RGB components");
            this.buttonRgbFace.UseVisualStyleBackColor = true;
            this.buttonRgbFace.Click += new System.EventHandler(this.buttonRgbFace_Click);
            // 
            // buttonRgbHair
            // 
            this.buttonRgbHair.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonRgbHair.BackgroundImage")));
            this.buttonRgbHair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonRgbHair.Location = new System.Drawing.Point(267, 699);
            this.buttonRgbHair.Name = "buttonRgbHair";
            this.buttonRgbHair.Size = new System.Drawing.Size(25, 23);
            this.buttonRgbHair.TabIndex = 98;
            this.toolTip.SetToolTip(this.buttonRgbHair, "Modify the RGB components");
            this.buttonRgbHair.UseVisualStyleBackColor = true;
            this.buttonRgbHair.Click += new System.EventHandler(this.buttonRgbHair_Click);
            // 
            // comboTargetEyesColor
            // 
            this.comboTargetEyesColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboTargetEyesColor.FormattingEnabled = true;
            this.comboTargetEyesColor.Items.AddRange(new object[] {
            "Dark Blue",
            "Light Blue",
            "Dark Brown",
            "Light Brown",
            "Dark Green",
            "Grey",
            "Light Green"});
            this.comboTargetEyesColor.Location = new System.Drawing.Point(267, 489);
            this.comboTargetEyesColor.Name = "comboTargetEyesColor";
            this.comboTargetEyesColor.Size = new System.Drawing.Size(134, 21);
            this.comboTargetEyesColor.TabIndex = 97;
            this.comboTargetEyesColor.SelectedIndexChanged += new System.EventHandler(this.comboTargetEyesColor_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(267, 466);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(141, 20);
            this.label1.TabIndex = 96;
            this.label1.Text = "Eyes Color";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkShowTexures
            // 
            this.checkShowTexures.AutoSize = true;
            this.checkShowTexures.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkShowTexures.Location = new System.Drawing.Point(275, 427);
            this.checkShowTexures.Name = "checkShowTexures";
            this.checkShowTexures.Size = new System.Drawing.Size(97, 17);
            this.checkShowTexures.TabIndex = 85;
            this.checkShowTexures.Text = "Show Textures";
            this.checkShowTexures.UseVisualStyleBackColor = true;
            this.checkShowTexures.CheckedChanged += new System.EventHandler(this.checkShowTexures_CheckedChanged);
            // 
            // numericMorphing
            // 
            this.numericMorphing.Enabled = false;
            this.numericMorphing.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericMorphing.Location = new System.Drawing.Point(344, 408);
            this.numericMorphing.Name = "numericMorphing";
            this.numericMorphing.Size = new System.Drawing.Size(60, 20);
            this.numericMorphing.TabIndex = 91;
            this.numericMorphing.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericMorphing.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericMorphing.ValueChanged += new System.EventHandler(this.numericMorphing_ValueChanged);
            // 
            // groupSource
            // 
            this.groupSource.Controls.Add(this.panelSource);
            this.groupSource.Controls.Add(this.toolHead3D1);
            this.groupSource.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupSource.Enabled = false;
            this.groupSource.Location = new System.Drawing.Point(0, 25);
            this.groupSource.Name = "groupSource";
            this.groupSource.Size = new System.Drawing.Size(418, 745);
            this.groupSource.TabIndex = 0;
            this.groupSource.TabStop = false;
            this.groupSource.Text = "Source Head";
            // 
            // panelSource
            // 
            this.panelSource.AutoScroll = true;
            this.panelSource.Controls.Add(this.viewer3D_1);
            this.panelSource.Controls.Add(this.groupGenericFace);
            this.panelSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSource.Location = new System.Drawing.Point(3, 16);
            this.panelSource.Name = "panelSource";
            this.panelSource.Size = new System.Drawing.Size(412, 726);
            this.panelSource.TabIndex = 39;
            // 
            // groupGenericFace
            // 
            this.groupGenericFace.Controls.Add(this.comboEyescolor);
            this.groupGenericFace.Controls.Add(this.groupHair);
            this.groupGenericFace.Controls.Add(this.groupHeadModel);
            this.groupGenericFace.Controls.Add(this.comboFacialHairColor);
            this.groupGenericFace.Controls.Add(this.labelHairType);
            this.groupGenericFace.Controls.Add(this.comboSideburns);
            this.groupGenericFace.Controls.Add(this.domainFacialHair);
            this.groupGenericFace.Controls.Add(this.comboSkintype);
            this.groupGenericFace.Controls.Add(this.comboSkinColor);
            this.groupGenericFace.Controls.Add(this.label4);
            this.groupGenericFace.Controls.Add(this.label3);
            this.groupGenericFace.Controls.Add(this.labelFacialHair);
            this.groupGenericFace.Controls.Add(this.labelFacialHairColor);
            this.groupGenericFace.Controls.Add(this.labelSkintype);
            this.groupGenericFace.Controls.Add(this.labelSideburns);
            this.groupGenericFace.Location = new System.Drawing.Point(0, 396);
            this.groupGenericFace.Name = "groupGenericFace";
            this.groupGenericFace.Size = new System.Drawing.Size(409, 320);
            this.groupGenericFace.TabIndex = 86;
            this.groupGenericFace.TabStop = false;
            this.groupGenericFace.Text = "Generic Face";
            // 
            // comboEyescolor
            // 
            this.comboEyescolor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboEyescolor.FormattingEnabled = true;
            this.comboEyescolor.Items.AddRange(new object[] {
            "Dark Blue",
            "Light Blue",
            "Dark Brown",
            "Light Brown",
            "Dark Green",
            "Grey",
            "Light Green"});
            this.comboEyescolor.Location = new System.Drawing.Point(84, 283);
            this.comboEyescolor.Name = "comboEyescolor";
            this.comboEyescolor.Size = new System.Drawing.Size(111, 21);
            this.comboEyescolor.TabIndex = 38;
            this.comboEyescolor.SelectedIndexChanged += new System.EventHandler(this.comboEyescolor_SelectedIndexChanged);
            // 
            // groupHair
            // 
            this.groupHair.Controls.Add(this.radioHeadband);
            this.groupHair.Controls.Add(this.radioShaven);
            this.groupHair.Controls.Add(this.radioAfro);
            this.groupHair.Controls.Add(this.radioLong);
            this.groupHair.Controls.Add(this.radioMedium);
            this.groupHair.Controls.Add(this.radioModern);
            this.groupHair.Controls.Add(this.radioShort);
            this.groupHair.Controls.Add(this.radioVeryShort);
            this.groupHair.Controls.Add(this.domainHairColor);
            this.groupHair.Controls.Add(this.comboHeadband);
            this.groupHair.Controls.Add(this.comboAfro);
            this.groupHair.Controls.Add(this.comboLong);
            this.groupHair.Controls.Add(this.comboMedium);
            this.groupHair.Controls.Add(this.comboModern);
            this.groupHair.Controls.Add(this.comboShort);
            this.groupHair.Controls.Add(this.comboVeryShort);
            this.groupHair.Controls.Add(this.comboShaven);
            this.groupHair.Controls.Add(this.labelHairColor);
            this.groupHair.Location = new System.Drawing.Point(10, 104);
            this.groupHair.Name = "groupHair";
            this.groupHair.Size = new System.Drawing.Size(389, 122);
            this.groupHair.TabIndex = 29;
            this.groupHair.TabStop = false;
            this.groupHair.Text = "Hair Model";
            // 
            // radioHeadband
            // 
            this.radioHeadband.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioHeadband.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.radioHeadband.Location = new System.Drawing.Point(136, 40);
            this.radioHeadband.Name = "radioHeadband";
            this.radioHeadband.Size = new System.Drawing.Size(65, 23);
            this.radioHeadband.TabIndex = 22;
            this.radioHeadband.TabStop = true;
            this.radioHeadband.Tag = this.comboHeadband;
            this.radioHeadband.Text = "Headband";
            this.radioHeadband.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioHeadband.UseVisualStyleBackColor = true;
            this.radioHeadband.CheckedChanged += new System.EventHandler(this.radioHeadband_CheckedChanged);
            // 
            // comboHeadband
            // 
            this.comboHeadband.FormattingEnabled = true;
            this.comboHeadband.Items.AddRange(new object[] {
            "Model n. 55",
            "Model n. 56",
            "Model n. 76",
            "Model n. 81",
            "Model n. 49",
            "Model n. 91"});
            this.comboHeadband.Location = new System.Drawing.Point(6, 73);
            this.comboHeadband.Name = "comboHeadband";
            this.comboHeadband.Size = new System.Drawing.Size(260, 21);
            this.comboHeadband.TabIndex = 30;
            this.comboHeadband.Visible = false;
            this.comboHeadband.SelectedIndexChanged += new System.EventHandler(this.comboHeadband_SelectedIndexChanged);
            // 
            // radioShaven
            // 
            this.radioShaven.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioShaven.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.radioShaven.Location = new System.Drawing.Point(6, 17);
            this.radioShaven.Name = "radioShaven";
            this.radioShaven.Size = new System.Drawing.Size(65, 23);
            this.radioShaven.TabIndex = 21;
            this.radioShaven.TabStop = true;
            this.radioShaven.Tag = this.comboShaven;
            this.radioShaven.Text = "Shaven";
            this.radioShaven.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioShaven.UseVisualStyleBackColor = true;
            this.radioShaven.CheckedChanged += new System.EventHandler(this.radioShaven_CheckedChanged);
            // 
            // comboShaven
            // 
            this.comboShaven.FormattingEnabled = true;
            this.comboShaven.Items.AddRange(new object[] {
            "Model n. 0",
            "Model n. 25",
            "Model n. 1",
            "Model n. 43",
            "Model n. 41",
            "Model n. 46"});
            this.comboShaven.Location = new System.Drawing.Point(6, 69);
            this.comboShaven.Name = "comboShaven";
            this.comboShaven.Size = new System.Drawing.Size(260, 21);
            this.comboShaven.TabIndex = 23;
            this.comboShaven.Visible = false;
            this.comboShaven.SelectedIndexChanged += new System.EventHandler(this.comboShaven_SelectedIndexChanged);
            // 
            // radioAfro
            // 
            this.radioAfro.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioAfro.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.radioAfro.Location = new System.Drawing.Point(201, 40);
            this.radioAfro.Name = "radioAfro";
            this.radioAfro.Size = new System.Drawing.Size(65, 23);
            this.radioAfro.TabIndex = 20;
            this.radioAfro.TabStop = true;
            this.radioAfro.Tag = this.comboAfro;
            this.radioAfro.Text = "Afro";
            this.radioAfro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioAfro.UseVisualStyleBackColor = true;
            this.radioAfro.CheckedChanged += new System.EventHandler(this.radioButtonAfro_CheckedChanged);
            // 
            // comboAfro
            // 
            this.comboAfro.FormattingEnabled = true;
            this.comboAfro.Items.AddRange(new object[] {
            "Model n. 71",
            "Model n. 4",
            "Model n. 42",
            "Model n. 27",
            "Model n. 5",
            "Model n. 6",
            "Model n. 96",
            "Model n. 3"});
            this.comboAfro.Location = new System.Drawing.Point(6, 73);
            this.comboAfro.Name = "comboAfro";
            this.comboAfro.Size = new System.Drawing.Size(260, 21);
            this.comboAfro.TabIndex = 29;
            this.comboAfro.Visible = false;
            this.comboAfro.SelectedIndexChanged += new System.EventHandler(this.comboAfro_SelectedIndexChanged);
            // 
            // radioLong
            // 
            this.radioLong.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioLong.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.radioLong.Location = new System.Drawing.Point(71, 40);
            this.radioLong.Name = "radioLong";
            this.radioLong.Size = new System.Drawing.Size(65, 23);
            this.radioLong.TabIndex = 19;
            this.radioLong.TabStop = true;
            this.radioLong.Tag = this.comboLong;
            this.radioLong.Text = "Long";
            this.radioLong.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioLong.UseVisualStyleBackColor = true;
            this.radioLong.CheckedChanged += new System.EventHandler(this.radioButtonLong_CheckedChanged);
            // 
            // comboLong
            // 
            this.comboLong.FormattingEnabled = true;
            this.comboLong.Items.AddRange(new object[] {
            "Model n. 8",
            "Model n. 9",
            "Model n. 15",
            "Model n. 44",
            "Model n. 84",
            "Model n. 34",
            "Model n. 10",
            "Model n. 33",
            "Model n. 12",
            "Model n. 80",
            "Model n. 11",
            "Model n. 51",
            "Model n. 79",
            "Model n. 53",
            "Model n. 7",
            "Model n. 48"});
            this.comboLong.Location = new System.Drawing.Point(6, 73);
            this.comboLong.Name = "comboLong";
            this.comboLong.Size = new System.Drawing.Size(260, 21);
            this.comboLong.TabIndex = 28;
            this.comboLong.Visible = false;
            this.comboLong.SelectedIndexChanged += new System.EventHandler(this.comboLong_SelectedIndexChanged);
            // 
            // radioMedium
            // 
            this.radioMedium.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioMedium.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.radioMedium.Location = new System.Drawing.Point(6, 40);
            this.radioMedium.Name = "radioMedium";
            this.radioMedium.Size = new System.Drawing.Size(65, 23);
            this.radioMedium.TabIndex = 18;
            this.radioMedium.TabStop = true;
            this.radioMedium.Tag = this.comboMedium;
            this.radioMedium.Text = "Medium";
            this.radioMedium.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioMedium.UseVisualStyleBackColor = true;
            this.radioMedium.CheckedChanged += new System.EventHandler(this.radioButtonMedium_CheckedChanged);
            // 
            // comboMedium
            // 
            this.comboMedium.FormattingEnabled = true;
            this.comboMedium.Items.AddRange(new object[] {
            "Model n. 36",
            "Model n. 74",
            "Model n. 13",
            "Model n. 35",
            "Model n. 59",
            "Model n. 69",
            "Model n. 73",
            "Model n. 85",
            "Model n. 93",
            "Model n. 32",
            "Model n. 66",
            "Model n. 67",
            "Model n. 68",
            "Model n. 14",
            "Model n. 20",
            "Model n. 23",
            "Model n. 58",
            "Model n. 62",
            "Model n. 83",
            "Model n. 95",
            "Model n. 22",
            "Model n. 52",
            "Model n. 87"});
            this.comboMedium.Location = new System.Drawing.Point(6, 73);
            this.comboMedium.Name = "comboMedium";
            this.comboMedium.Size = new System.Drawing.Size(260, 21);
            this.comboMedium.TabIndex = 27;
            this.comboMedium.Visible = false;
            this.comboMedium.SelectedIndexChanged += new System.EventHandler(this.comboMedium_SelectedIndexChanged);
            // 
            // radioModern
            // 
            this.radioModern.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioModern.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.radioModern.Location = new System.Drawing.Point(201, 17);
            this.radioModern.Name = "radioModern";
            this.radioModern.Size = new System.Drawing.Size(65, 23);
            this.radioModern.TabIndex = 17;
            this.radioModern.TabStop = true;
            this.radioModern.Tag = this.comboModern;
            this.radioModern.Text = "Modern";
            this.radioModern.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioModern.UseVisualStyleBackColor = true;
            this.radioModern.CheckedChanged += new System.EventHandler(this.radioModern_CheckedChanged);
            // 
            // comboModern
            // 
            this.comboModern.FormattingEnabled = true;
            this.comboModern.Items.AddRange(new object[] {
            "Model n. 17",
            "Model n. 18",
            "Model n. 19",
            "Model n. 24",
            "Model n. 39",
            "Model n. 60",
            "Model n. 61",
            "Model n. 63",
            "Model n. 64",
            "Model n. 86",
            "Model n. 88",
            "Model n. 89",
            "Model n. 94"});
            this.comboModern.Location = new System.Drawing.Point(6, 73);
            this.comboModern.Name = "comboModern";
            this.comboModern.Size = new System.Drawing.Size(260, 21);
            this.comboModern.TabIndex = 26;
            this.comboModern.Visible = false;
            this.comboModern.SelectedIndexChanged += new System.EventHandler(this.comboModern_SelectedIndexChanged);
            // 
            // radioShort
            // 
            this.radioShort.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioShort.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.radioShort.Location = new System.Drawing.Point(136, 17);
            this.radioShort.Name = "radioShort";
            this.radioShort.Size = new System.Drawing.Size(65, 23);
            this.radioShort.TabIndex = 16;
            this.radioShort.TabStop = true;
            this.radioShort.Tag = this.comboShort;
            this.radioShort.Text = "Short";
            this.radioShort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioShort.UseVisualStyleBackColor = true;
            this.radioShort.CheckedChanged += new System.EventHandler(this.radioShort_CheckedChanged);
            // 
            // comboShort
            // 
            this.comboShort.FormattingEnabled = true;
            this.comboShort.Items.AddRange(new object[] {
            "Model n. 2",
            "Model n. 21",
            "Model n. 22",
            "Model n. 30",
            "Model n. 38",
            "Model n. 54",
            "Model n. 57",
            "Model n. 70",
            "Model n. 75",
            "Model n. 78",
            "Model n. 82",
            "Model n. 97"});
            this.comboShort.Location = new System.Drawing.Point(6, 73);
            this.comboShort.Name = "comboShort";
            this.comboShort.Size = new System.Drawing.Size(260, 21);
            this.comboShort.TabIndex = 25;
            this.comboShort.Visible = false;
            this.comboShort.SelectedIndexChanged += new System.EventHandler(this.comboShort_SelectedIndexChanged);
            // 
            // radioVeryShort
            // 
            this.radioVeryShort.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioVeryShort.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.radioVeryShort.Location = new System.Drawing.Point(71, 17);
            this.radioVeryShort.Name = "radioVeryShort";
            this.radioVeryShort.Size = new System.Drawing.Size(65, 23);
            this.radioVeryShort.TabIndex = 15;
            this.radioVeryShort.TabStop = true;
            this.radioVeryShort.Tag = this.comboVeryShort;
            this.radioVeryShort.Text = "Very Short";
            this.radioVeryShort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioVeryShort.UseVisualStyleBackColor = true;
            this.radioVeryShort.CheckedChanged += new System.EventHandler(this.radioVeryShort_CheckedChanged);
            // 
            // comboVeryShort
            // 
            this.comboVeryShort.FormattingEnabled = true;
            this.comboVeryShort.Items.AddRange(new object[] {
            "Model n. 26",
            "Model n. 29",
            "Model n. 47",
            "Model n. 72",
            "Model n. 92",
            "Model n. 16",
            "Model n. 28",
            "Model n. 31",
            "Model n. 37",
            "Model n. 40",
            "Model n. 45",
            "Model n. 65",
            "Model n. 77",
            "Model n. 90"});
            this.comboVeryShort.Location = new System.Drawing.Point(6, 73);
            this.comboVeryShort.Name = "comboVeryShort";
            this.comboVeryShort.Size = new System.Drawing.Size(260, 21);
            this.comboVeryShort.TabIndex = 24;
            this.comboVeryShort.Visible = false;
            this.comboVeryShort.SelectedIndexChanged += new System.EventHandler(this.comboVeryShort_SelectedIndexChanged);
            // 
            // domainHairColor
            // 
            this.domainHairColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.domainHairColor.FormattingEnabled = true;
            this.domainHairColor.Items.AddRange(new object[] {
            "Blonde",
            "Black",
            "Dark Blonde",
            "Dark Brown",
            "Light Blonde",
            "Light Brown",
            "Brown",
            "Red",
            "White",
            "Gray",
            "Green",
            "Violet"});
            this.domainHairColor.Location = new System.Drawing.Point(155, 96);
            this.domainHairColor.Name = "domainHairColor";
            this.domainHairColor.Size = new System.Drawing.Size(111, 21);
            this.domainHairColor.TabIndex = 14;
            this.domainHairColor.SelectedIndexChanged += new System.EventHandler(this.domainHairColor_SelectedItemChanged);
            // 
            // labelHairColor
            // 
            this.labelHairColor.BackColor = System.Drawing.Color.Transparent;
            this.labelHairColor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelHairColor.Location = new System.Drawing.Point(6, 95);
            this.labelHairColor.Name = "labelHairColor";
            this.labelHairColor.Size = new System.Drawing.Size(103, 20);
            this.labelHairColor.TabIndex = 13;
            this.labelHairColor.Text = "Hair Color";
            this.labelHairColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupHeadModel
            // 
            this.groupHeadModel.Controls.Add(this.radioButtonLatin);
            this.groupHeadModel.Controls.Add(this.radioButtonAsiatic);
            this.groupHeadModel.Controls.Add(this.radioButtonAfrican);
            this.groupHeadModel.Controls.Add(this.radioButtonCaucasic);
            this.groupHeadModel.Controls.Add(this.comboCaucasicModels);
            this.groupHeadModel.Controls.Add(this.comboLatinModels);
            this.groupHeadModel.Controls.Add(this.comboAsiaticModels);
            this.groupHeadModel.Controls.Add(this.comboAfricanModels);
            this.groupHeadModel.Location = new System.Drawing.Point(10, 19);
            this.groupHeadModel.Name = "groupHeadModel";
            this.groupHeadModel.Size = new System.Drawing.Size(393, 79);
            this.groupHeadModel.TabIndex = 28;
            this.groupHeadModel.TabStop = false;
            this.groupHeadModel.Text = "Head Model";
            // 
            // radioButtonLatin
            // 
            this.radioButtonLatin.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonLatin.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.radioButtonLatin.Location = new System.Drawing.Point(201, 19);
            this.radioButtonLatin.Name = "radioButtonLatin";
            this.radioButtonLatin.Size = new System.Drawing.Size(65, 23);
            this.radioButtonLatin.TabIndex = 8;
            this.radioButtonLatin.TabStop = true;
            this.radioButtonLatin.Tag = this.comboLatinModels;
            this.radioButtonLatin.Text = "Latin";
            this.radioButtonLatin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonLatin.UseVisualStyleBackColor = true;
            this.radioButtonLatin.CheckedChanged += new System.EventHandler(this.radioButtonLatin_CheckedChanged);
            // 
            // comboLatinModels
            // 
            this.comboLatinModels.FormattingEnabled = true;
            this.comboLatinModels.Items.AddRange(new object[] {
            "Model n. 1500",
            "Model n. 1501",
            "Model n. 1502",
            "Model n. 1503",
            "Model n. 1504",
            "Model n. 1505",
            "Model n. 1506",
            "Model n. 1507",
            "Model n. 1508",
            "Model n. 1509",
            "Model n. 1510",
            "Model n. 1511",
            "Model n. 1512",
            "Model n. 1513",
            "Model n. 1514",
            "Model n. 1515",
            "Model n. 1516",
            "Model n. 1517",
            "Model n. 1518",
            "Model n. 1519",
            "Model n. 1520",
            "Model n. 1521",
            "Model n. 1522",
            "Model n. 1523",
            "Model n. 1524",
            "Model n. 1525",
            "Model n. 1526",
            "Model n. 2500",
            "Model n. 2501",
            "Model n. 2502",
            "Model n. 2503",
            "Model n. 2504",
            "Model n. 2505",
            "Model n. 2506"});
            this.comboLatinModels.Location = new System.Drawing.Point(6, 48);
            this.comboLatinModels.Name = "comboLatinModels";
            this.comboLatinModels.Size = new System.Drawing.Size(260, 21);
            this.comboLatinModels.TabIndex = 3;
            this.comboLatinModels.Visible = false;
            this.comboLatinModels.SelectedIndexChanged += new System.EventHandler(this.comboLatinModels_SelectedIndexChanged);
            // 
            // radioButtonAsiatic
            // 
            this.radioButtonAsiatic.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonAsiatic.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.radioButtonAsiatic.Location = new System.Drawing.Point(71, 19);
            this.radioButtonAsiatic.Name = "radioButtonAsiatic";
            this.radioButtonAsiatic.Size = new System.Drawing.Size(65, 23);
            this.radioButtonAsiatic.TabIndex = 6;
            this.radioButtonAsiatic.TabStop = true;
            this.radioButtonAsiatic.Tag = this.comboAsiaticModels;
            this.radioButtonAsiatic.Text = "Asiatic";
            this.radioButtonAsiatic.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonAsiatic.UseVisualStyleBackColor = true;
            this.radioButtonAsiatic.CheckedChanged += new System.EventHandler(this.radioButtonAsiatic_CheckedChanged);
            // 
            // comboAsiaticModels
            // 
            this.comboAsiaticModels.FormattingEnabled = true;
            this.comboAsiaticModels.Items.AddRange(new object[] {
            "Model n. 500",
            "Model n. 501",
            "Model n. 502",
            "Model n. 503",
            "Model n. 504",
            "Model n. 505",
            "Model n. 506",
            "Model n. 507",
            "Model n. 508",
            "Model n. 509",
            "Model n. 510",
            "Model n. 511",
            "Model n. 512",
            "Model n. 513",
            "Model n. 514",
            "Model n. 515",
            "Model n. 516",
            "Model n. 517",
            "Model n. 518",
            "Model n. 519",
            "Model n. 520"});
            this.comboAsiaticModels.Location = new System.Drawing.Point(6, 48);
            this.comboAsiaticModels.Name = "comboAsiaticModels";
            this.comboAsiaticModels.Size = new System.Drawing.Size(254, 21);
            this.comboAsiaticModels.TabIndex = 0;
            this.comboAsiaticModels.Visible = false;
            this.comboAsiaticModels.SelectedIndexChanged += new System.EventHandler(this.comboAsiaticModels_SelectedIndexChanged);
            // 
            // radioButtonAfrican
            // 
            this.radioButtonAfrican.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonAfrican.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.radioButtonAfrican.Location = new System.Drawing.Point(6, 19);
            this.radioButtonAfrican.Name = "radioButtonAfrican";
            this.radioButtonAfrican.Size = new System.Drawing.Size(65, 23);
            this.radioButtonAfrican.TabIndex = 5;
            this.radioButtonAfrican.TabStop = true;
            this.radioButtonAfrican.Tag = this.comboAfricanModels;
            this.radioButtonAfrican.Text = "African";
            this.radioButtonAfrican.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonAfrican.UseVisualStyleBackColor = true;
            this.radioButtonAfrican.CheckedChanged += new System.EventHandler(this.radioButtonAfrican_CheckedChanged);
            // 
            // comboAfricanModels
            // 
            this.comboAfricanModels.FormattingEnabled = true;
            this.comboAfricanModels.Items.AddRange(new object[] {
            "Model n. 1000",
            "Model n. 1001",
            "Model n. 1002",
            "Model n. 1003",
            "Model n. 1004",
            "Model n. 1005",
            "Model n. 1006",
            "Model n. 1007",
            "Model n. 1008",
            "Model n. 1009",
            "Model n. 1010",
            "Model n. 1011",
            "Model n. 1012",
            "Model n. 1013",
            "Model n. 1014",
            "Model n. 1015",
            "Model n. 1016",
            "Model n. 1017",
            "Model n. 1018",
            "Model n. 3000",
            "Model n. 3001",
            "Model n. 3002",
            "Model n. 3003",
            "Model n. 3004",
            "Model n. 3005",
            "Model n. 4500",
            "Model n. 4501",
            "Model n. 4502",
            "Model n. 5000",
            "Model n. 5001",
            "Model n. 5002",
            "Model n. 5003"});
            this.comboAfricanModels.Location = new System.Drawing.Point(6, 48);
            this.comboAfricanModels.Name = "comboAfricanModels";
            this.comboAfricanModels.Size = new System.Drawing.Size(254, 21);
            this.comboAfricanModels.TabIndex = 1;
            this.comboAfricanModels.Visible = false;
            this.comboAfricanModels.SelectedIndexChanged += new System.EventHandler(this.comboAfricanModels_SelectedIndexChanged);
            // 
            // radioButtonCaucasic
            // 
            this.radioButtonCaucasic.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonCaucasic.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.radioButtonCaucasic.Location = new System.Drawing.Point(136, 19);
            this.radioButtonCaucasic.Name = "radioButtonCaucasic";
            this.radioButtonCaucasic.Size = new System.Drawing.Size(65, 23);
            this.radioButtonCaucasic.TabIndex = 7;
            this.radioButtonCaucasic.TabStop = true;
            this.radioButtonCaucasic.Tag = this.comboCaucasicModels;
            this.radioButtonCaucasic.Text = "Caucasian";
            this.radioButtonCaucasic.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonCaucasic.UseVisualStyleBackColor = true;
            this.radioButtonCaucasic.CheckedChanged += new System.EventHandler(this.radioButtonCaucasic_CheckedChanged);
            // 
            // comboCaucasicModels
            // 
            this.comboCaucasicModels.FormattingEnabled = true;
            this.comboCaucasicModels.Items.AddRange(new object[] {
            "Model n. 1",
            "Model n. 2",
            "Model n. 3",
            "Model n. 4",
            "Model n. 5",
            "Model n. 6",
            "Model n. 7",
            "Model n. 8",
            "Model n. 9",
            "Model n. 10",
            "Model n. 11",
            "Model n. 12",
            "Model n. 13",
            "Model n. 14",
            "Model n. 15",
            "Model n. 16",
            "Model n. 17",
            "Model n. 18",
            "Model n. 19",
            "Model n. 20",
            "Model n. 21",
            "Model n. 22",
            "Model n. 23",
            "Model n. 24",
            "Model n. 25",
            "Model n. 2000",
            "Model n. 2001",
            "Model n. 2002",
            "Model n. 2003",
            "Model n. 2004",
            "Model n. 2005",
            "Model n. 2006",
            "Model n. 2007",
            "Model n. 2008",
            "Model n. 2009",
            "Model n. 2010",
            "Model n. 2012",
            "Model n. 3500",
            "Model n. 3501",
            "Model n. 3502",
            "Model n. 3503",
            "Model n. 3504",
            "Model n. 3505",
            "Model n. 4000",
            "Model n. 4001",
            "Model n. 4002",
            "Model n. 4003"});
            this.comboCaucasicModels.Location = new System.Drawing.Point(6, 48);
            this.comboCaucasicModels.Name = "comboCaucasicModels";
            this.comboCaucasicModels.Size = new System.Drawing.Size(254, 21);
            this.comboCaucasicModels.TabIndex = 2;
            this.comboCaucasicModels.Visible = false;
            this.comboCaucasicModels.SelectedIndexChanged += new System.EventHandler(this.comboCaucasicModels_SelectedIndexChanged);
            // 
            // comboFacialHairColor
            // 
            this.comboFacialHairColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFacialHairColor.FormattingEnabled = true;
            this.comboFacialHairColor.Items.AddRange(new object[] {
            "Black",
            "Blonde",
            "Dark Brown",
            "Light Blonde",
            "Light Brown",
            "Brown",
            "Red"});
            this.comboFacialHairColor.Location = new System.Drawing.Point(288, 261);
            this.comboFacialHairColor.Name = "comboFacialHairColor";
            this.comboFacialHairColor.Size = new System.Drawing.Size(111, 21);
            this.comboFacialHairColor.TabIndex = 30;
            this.comboFacialHairColor.SelectedIndexChanged += new System.EventHandler(this.comboFacialHairColor_SelectedIndexChanged);
            // 
            // labelHairType
            // 
            this.labelHairType.BackColor = System.Drawing.SystemColors.Control;
            this.labelHairType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelHairType.Location = new System.Drawing.Point(16, 184);
            this.labelHairType.Name = "labelHairType";
            this.labelHairType.Size = new System.Drawing.Size(119, 20);
            this.labelHairType.TabIndex = 9;
            this.labelHairType.Text = "Hair Model";
            this.labelHairType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboSideburns
            // 
            this.comboSideburns.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSideburns.FormattingEnabled = true;
            this.comboSideburns.Items.AddRange(new object[] {
            "None",
            "Short",
            "Long",
            "3=Unused"});
            this.comboSideburns.Location = new System.Drawing.Point(288, 284);
            this.comboSideburns.Name = "comboSideburns";
            this.comboSideburns.Size = new System.Drawing.Size(111, 21);
            this.comboSideburns.TabIndex = 36;
            this.comboSideburns.SelectedIndexChanged += new System.EventHandler(this.comboSideburns_SelectedIndexChanged);
            // 
            // domainFacialHair
            // 
            this.domainFacialHair.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.domainFacialHair.FormattingEnabled = true;
            this.domainFacialHair.Items.AddRange(new object[] {
            "None",
            "Chin Beard",
            "Chin Strap",
            "Goatee",
            "Medium Beard",
            "Moustache",
            "Thin Goatee",
            "Thin Beard",
            "Stubble",
            "Tuft"});
            this.domainFacialHair.Location = new System.Drawing.Point(288, 238);
            this.domainFacialHair.Name = "domainFacialHair";
            this.domainFacialHair.Size = new System.Drawing.Size(111, 21);
            this.domainFacialHair.TabIndex = 28;
            this.domainFacialHair.SelectedIndexChanged += new System.EventHandler(this.domainFacialHair_SelectedItemChanged);
            // 
            // comboSkintype
            // 
            this.comboSkintype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSkintype.FormattingEnabled = true;
            this.comboSkintype.Items.AddRange(new object[] {
            "Clean",
            "Freckled",
            "Rough"});
            this.comboSkintype.Location = new System.Drawing.Point(84, 259);
            this.comboSkintype.Name = "comboSkintype";
            this.comboSkintype.Size = new System.Drawing.Size(111, 21);
            this.comboSkintype.TabIndex = 34;
            this.comboSkintype.SelectedIndexChanged += new System.EventHandler(this.comboSkintype_SelectedIndexChanged);
            // 
            // comboSkinColor
            // 
            this.comboSkinColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSkinColor.FormattingEnabled = true;
            this.comboSkinColor.Items.AddRange(new object[] {
            "0 = unused",
            "Light pink",
            "Pink",
            "3 = unused",
            "Llight Yellow",
            "Medium Yellow",
            "Dark Yellow",
            "7 = unused",
            "Light Brown",
            "Medium Brown",
            "Dark brown"});
            this.comboSkinColor.Location = new System.Drawing.Point(84, 236);
            this.comboSkinColor.Name = "comboSkinColor";
            this.comboSkinColor.Size = new System.Drawing.Size(111, 21);
            this.comboSkinColor.TabIndex = 32;
            this.comboSkinColor.SelectedIndexChanged += new System.EventHandler(this.comboSkinColor_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(13, 237);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(103, 20);
            this.label4.TabIndex = 31;
            this.label4.Text = "Skin Color";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(16, 284);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(103, 20);
            this.label3.TabIndex = 37;
            this.label3.Text = "Eyes Color";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelFacialHair
            // 
            this.labelFacialHair.BackColor = System.Drawing.Color.Transparent;
            this.labelFacialHair.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelFacialHair.Location = new System.Drawing.Point(223, 237);
            this.labelFacialHair.Name = "labelFacialHair";
            this.labelFacialHair.Size = new System.Drawing.Size(103, 20);
            this.labelFacialHair.TabIndex = 27;
            this.labelFacialHair.Text = "Facial Hair";
            this.labelFacialHair.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelFacialHairColor
            // 
            this.labelFacialHairColor.BackColor = System.Drawing.Color.Transparent;
            this.labelFacialHairColor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelFacialHairColor.Location = new System.Drawing.Point(223, 259);
            this.labelFacialHairColor.Name = "labelFacialHairColor";
            this.labelFacialHairColor.Size = new System.Drawing.Size(90, 20);
            this.labelFacialHairColor.TabIndex = 29;
            this.labelFacialHairColor.Text = "Color";
            this.labelFacialHairColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSkintype
            // 
            this.labelSkintype.BackColor = System.Drawing.Color.Transparent;
            this.labelSkintype.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelSkintype.Location = new System.Drawing.Point(13, 260);
            this.labelSkintype.Name = "labelSkintype";
            this.labelSkintype.Size = new System.Drawing.Size(103, 20);
            this.labelSkintype.TabIndex = 33;
            this.labelSkintype.Text = "Skin Type";
            this.labelSkintype.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSideburns
            // 
            this.labelSideburns.BackColor = System.Drawing.Color.Transparent;
            this.labelSideburns.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelSideburns.Location = new System.Drawing.Point(223, 284);
            this.labelSideburns.Name = "labelSideburns";
            this.labelSideburns.Size = new System.Drawing.Size(103, 20);
            this.labelSideburns.TabIndex = 35;
            this.labelSideburns.Text = "Sideburns";
            this.labelSideburns.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolHead3D1
            // 
            this.toolHead3D1.AutoSize = false;
            this.toolHead3D1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolHead3D1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolHead3D1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonRefereshHead1,
            this.buttonExport3DModel,
            this.buttonMergeHair1,
            this.buttonAhead1,
            this.buttonBack1,
            this.buttonUp1,
            this.buttonDown1,
            this.buttonMergeHead1,
            this.toolStripLabel1,
            this.buttonImport3DModel});
            this.toolHead3D1.Location = new System.Drawing.Point(5, 454);
            this.toolHead3D1.Name = "toolHead3D1";
            this.toolHead3D1.Size = new System.Drawing.Size(410, 25);
            this.toolHead3D1.TabIndex = 87;
            this.toolHead3D1.Visible = false;
            // 
            // buttonRefereshHead1
            // 
            this.buttonRefereshHead1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonRefereshHead1.Image = ((System.Drawing.Image)(resources.GetObject("buttonRefereshHead1.Image")));
            this.buttonRefereshHead1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonRefereshHead1.Name = "buttonRefereshHead1";
            this.buttonRefereshHead1.Size = new System.Drawing.Size(23, 22);
            this.buttonRefereshHead1.Text = "Refresh";
            // 
            // buttonExport3DModel
            // 
            this.buttonExport3DModel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonExport3DModel.Image = ((System.Drawing.Image)(resources.GetObject("buttonExport3DModel.Image")));
            this.buttonExport3DModel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonExport3DModel.Name = "buttonExport3DModel";
            this.buttonExport3DModel.Size = new System.Drawing.Size(23, 22);
            this.buttonExport3DModel.Text = "Save 3D Model";
            // 
            // buttonMergeHair1
            // 
            this.buttonMergeHair1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonMergeHair1.Enabled = false;
            this.buttonMergeHair1.Image = ((System.Drawing.Image)(resources.GetObject("buttonMergeHair1.Image")));
            this.buttonMergeHair1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonMergeHair1.Name = "buttonMergeHair1";
            this.buttonMergeHair1.Size = new System.Drawing.Size(23, 22);
            this.buttonMergeHair1.Text = "Merge hair";
            // 
            // buttonAhead1
            // 
            this.buttonAhead1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonAhead1.Image = ((System.Drawing.Image)(resources.GetObject("buttonAhead1.Image")));
            this.buttonAhead1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonAhead1.Name = "buttonAhead1";
            this.buttonAhead1.Size = new System.Drawing.Size(23, 22);
            this.buttonAhead1.Text = "Move Hair Ahead";
            // 
            // buttonBack1
            // 
            this.buttonBack1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonBack1.Image = ((System.Drawing.Image)(resources.GetObject("buttonBack1.Image")));
            this.buttonBack1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonBack1.Name = "buttonBack1";
            this.buttonBack1.Size = new System.Drawing.Size(23, 22);
            this.buttonBack1.Text = "Move Hair Back";
            // 
            // buttonUp1
            // 
            this.buttonUp1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonUp1.Image = ((System.Drawing.Image)(resources.GetObject("buttonUp1.Image")));
            this.buttonUp1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonUp1.Name = "buttonUp1";
            this.buttonUp1.Size = new System.Drawing.Size(23, 22);
            this.buttonUp1.Text = "Move Hair Up";
            // 
            // buttonDown1
            // 
            this.buttonDown1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonDown1.Image = ((System.Drawing.Image)(resources.GetObject("buttonDown1.Image")));
            this.buttonDown1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonDown1.Name = "buttonDown1";
            this.buttonDown1.Size = new System.Drawing.Size(23, 22);
            this.buttonDown1.Text = "Move Hair Down";
            // 
            // buttonMergeHead1
            // 
            this.buttonMergeHead1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonMergeHead1.Enabled = false;
            this.buttonMergeHead1.Image = ((System.Drawing.Image)(resources.GetObject("buttonMergeHead1.Image")));
            this.buttonMergeHead1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonMergeHead1.Name = "buttonMergeHead1";
            this.buttonMergeHead1.Size = new System.Drawing.Size(23, 22);
            this.buttonMergeHead1.Text = "Merge Head";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(51, 22);
            this.toolStripLabel1.Text = "Morphing";
            // 
            // buttonImport3DModel
            // 
            this.buttonImport3DModel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonImport3DModel.Image = ((System.Drawing.Image)(resources.GetObject("buttonImport3DModel.Image")));
            this.buttonImport3DModel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonImport3DModel.Name = "buttonImport3DModel";
            this.buttonImport3DModel.Size = new System.Drawing.Size(23, 22);
            this.buttonImport3DModel.Text = "Open 3D Model";
            // 
            // buttonSaveFifa09
            // 
            this.buttonSaveFifa09.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonSaveFifa09.Enabled = false;
            this.buttonSaveFifa09.Image = ((System.Drawing.Image)(resources.GetObject("buttonSaveFifa09.Image")));
            this.buttonSaveFifa09.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSaveFifa09.Location = new System.Drawing.Point(697, 0);
            this.buttonSaveFifa09.Name = "buttonSaveFifa09";
            this.buttonSaveFifa09.Size = new System.Drawing.Size(90, 23);
            this.buttonSaveFifa09.TabIndex = 101;
            this.buttonSaveFifa09.Text = "Save";
            this.toolTip.SetToolTip(this.buttonSaveFifa09, "Save the target head for the selected player in FIFA 09");
            this.buttonSaveFifa09.UseVisualStyleBackColor = true;
            this.buttonSaveFifa09.Click += new System.EventHandler(this.buttonSaveFifa09_Click);
            // 
            // tabPageTextures
            // 
            this.tabPageTextures.Controls.Add(this.flowPanel);
            this.tabPageTextures.Location = new System.Drawing.Point(4, 22);
            this.tabPageTextures.Name = "tabPageTextures";
            this.tabPageTextures.Size = new System.Drawing.Size(1264, 776);
            this.tabPageTextures.TabIndex = 1;
            this.tabPageTextures.Text = "Create Textures";
            this.tabPageTextures.UseVisualStyleBackColor = true;
            // 
            // flowPanel
            // 
            this.flowPanel.AutoScroll = true;
            this.flowPanel.Controls.Add(this.viewerMeshReal);
            this.flowPanel.Controls.Add(this.groupBox3);
            this.flowPanel.Controls.Add(this.groupBox2);
            this.flowPanel.Controls.Add(this.groupBox1);
            this.flowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowPanel.Location = new System.Drawing.Point(0, 0);
            this.flowPanel.Name = "flowPanel";
            this.flowPanel.Size = new System.Drawing.Size(1264, 776);
            this.flowPanel.TabIndex = 1;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.panel2);
            this.groupBox3.Location = new System.Drawing.Point(3, 279);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(526, 300);
            this.groupBox3.TabIndex = 16;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Initial Texture";
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.viewerMeshBase);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 16);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(520, 281);
            this.panel2.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.toolMergeTexture);
            this.groupBox2.Controls.Add(this.viewer3DFaceTexture);
            this.groupBox2.Location = new System.Drawing.Point(535, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(522, 302);
            this.groupBox2.TabIndex = 20;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Merged Texture";
            // 
            // toolMergeTexture
            // 
            this.toolMergeTexture.AutoSize = false;
            this.toolMergeTexture.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolMergeTexture.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonRefreshMerge,
            this.buttonSnapshot});
            this.toolMergeTexture.Location = new System.Drawing.Point(3, 276);
            this.toolMergeTexture.Name = "toolMergeTexture";
            this.toolMergeTexture.Size = new System.Drawing.Size(516, 25);
            this.toolMergeTexture.TabIndex = 14;
            this.toolMergeTexture.Text = "Snapshot to the final texture";
            // 
            // buttonRefreshMerge
            // 
            this.buttonRefreshMerge.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonRefreshMerge.Image = ((System.Drawing.Image)(resources.GetObject("buttonRefreshMerge.Image")));
            this.buttonRefreshMerge.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonRefreshMerge.Name = "buttonRefreshMerge";
            this.buttonRefreshMerge.Size = new System.Drawing.Size(23, 22);
            this.buttonRefreshMerge.Text = "Refresh";
            this.buttonRefreshMerge.Click += new System.EventHandler(this.buttonRefreshMerge_Click);
            // 
            // buttonSnapshot
            // 
            this.buttonSnapshot.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonSnapshot.Image = ((System.Drawing.Image)(resources.GetObject("buttonSnapshot.Image")));
            this.buttonSnapshot.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonSnapshot.Name = "buttonSnapshot";
            this.buttonSnapshot.Size = new System.Drawing.Size(23, 22);
            this.buttonSnapshot.Text = "Snapshot to Final Texture";
            this.buttonSnapshot.Click += new System.EventHandler(this.buttonSnapshot_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.toolFinalFace);
            this.groupBox1.Controls.Add(this.pictureFinalFace);
            this.groupBox1.Location = new System.Drawing.Point(535, 311);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(518, 300);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Final Textture";
            // 
            // toolFinalFace
            // 
            this.toolFinalFace.AutoSize = false;
            this.toolFinalFace.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolFinalFace.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonLoadFinalBmp,
            this.buttonSaveFinalBmp,
            this.buttonSmoothing,
            this.buttonFinalSnapshot});
            this.toolFinalFace.Location = new System.Drawing.Point(3, 272);
            this.toolFinalFace.Name = "toolFinalFace";
            this.toolFinalFace.Size = new System.Drawing.Size(512, 25);
            this.toolFinalFace.TabIndex = 12;
            this.toolFinalFace.Text = "toolStrip2";
            // 
            // buttonLoadFinalBmp
            // 
            this.buttonLoadFinalBmp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonLoadFinalBmp.Image = ((System.Drawing.Image)(resources.GetObject("buttonLoadFinalBmp.Image")));
            this.buttonLoadFinalBmp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonLoadFinalBmp.Name = "buttonLoadFinalBmp";
            this.buttonLoadFinalBmp.Size = new System.Drawing.Size(23, 22);
            this.buttonLoadFinalBmp.Text = "Load Final Texture";
            this.buttonLoadFinalBmp.Click += new System.EventHandler(this.buttonLoadFinalBmp_Click);
            // 
            // buttonSaveFinalBmp
            // 
            this.buttonSaveFinalBmp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonSaveFinalBmp.Image = ((System.Drawing.Image)(resources.GetObject("buttonSaveFinalBmp.Image")));
            this.buttonSaveFinalBmp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonSaveFinalBmp.Name = "buttonSaveFinalBmp";
            this.buttonSaveFinalBmp.Size = new System.Drawing.Size(23, 22);
            this.buttonSaveFinalBmp.Text = "Save Final texture";
            this.buttonSaveFinalBmp.Click += new System.EventHandler(this.buttonSaveFinalBmp_Click);
            // 
            // buttonSmoothing
            // 
            this.buttonSmoothing.CheckOnClick = true;
            this.buttonSmoothing.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonSmoothing.Image = ((System.Drawing.Image)(resources.GetObject("buttonSmoothing.Image")));
            this.buttonSmoothing.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonSmoothing.Name = "buttonSmoothing";
            this.buttonSmoothing.Size = new System.Drawing.Size(23, 22);
            this.buttonSmoothing.Text = "Smoothing";
            this.buttonSmoothing.Click += new System.EventHandler(this.buttonSmoothing_Click);
            // 
            // buttonFinalSnapshot
            // 
            this.buttonFinalSnapshot.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonFinalSnapshot.Image = ((System.Drawing.Image)(resources.GetObject("buttonFinalSnapshot.Image")));
            this.buttonFinalSnapshot.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonFinalSnapshot.Name = "buttonFinalSnapshot";
            this.buttonFinalSnapshot.Size = new System.Drawing.Size(23, 22);
            this.buttonFinalSnapshot.Text = "Apply to 3D models";
            this.buttonFinalSnapshot.Click += new System.EventHandler(this.buttonFinalSnapshot_Click);
            // 
            // pictureFinalFace
            // 
            this.pictureFinalFace.BackColor = System.Drawing.SystemColors.Control;
            this.pictureFinalFace.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureFinalFace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureFinalFace.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureFinalFace.Location = new System.Drawing.Point(3, 16);
            this.pictureFinalFace.Name = "pictureFinalFace";
            this.pictureFinalFace.Size = new System.Drawing.Size(512, 256);
            this.pictureFinalFace.TabIndex = 4;
            this.pictureFinalFace.TabStop = false;
            this.pictureFinalFace.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureFinalFace_MouseMove);
            this.pictureFinalFace.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureFinalFace_MouseDown);
            this.pictureFinalFace.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureFinalFace_MouseUp);
            // 
            // viewer2DRealPicture1
            // 
            this.viewer2DRealPicture1.AutoTransparency = false;
            this.viewer2DRealPicture1.BackColor = System.Drawing.Color.Transparent;
            this.viewer2DRealPicture1.ButtonStripVisible = false;
            this.viewer2DRealPicture1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewer2DRealPicture1.ExtendedFormat = true;
            this.viewer2DRealPicture1.ImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.viewer2DRealPicture1.ImageSize = new System.Drawing.Size(256, 256);
            this.viewer2DRealPicture1.ImageSizeMultiplier = ((FifaControls09.Viewer2D.SizeMultiplier)(5));
            this.viewer2DRealPicture1.Location = new System.Drawing.Point(0, 0);
            this.viewer2DRealPicture1.Name = "viewer2DRealPicture1";
            this.viewer2DRealPicture1.Picture = null;
            this.viewer2DRealPicture1.Size = new System.Drawing.Size(416, 413);
            this.viewer2DRealPicture1.TabIndex = 88;
            // 
            // viewer2DFaceTexture08
            // 
            this.viewer2DFaceTexture08.AutoTransparency = false;
            this.viewer2DFaceTexture08.BackColor = System.Drawing.Color.Transparent;
            this.viewer2DFaceTexture08.ButtonStripVisible = false;
            this.viewer2DFaceTexture08.ExtendedFormat = false;
            this.viewer2DFaceTexture08.ImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.viewer2DFaceTexture08.ImageSize = new System.Drawing.Size(512, 256);
            this.viewer2DFaceTexture08.ImageSizeMultiplier = ((FifaControls09.Viewer2D.SizeMultiplier)(3));
            this.viewer2DFaceTexture08.Location = new System.Drawing.Point(6, 15);
            this.viewer2DFaceTexture08.Name = "viewer2DFaceTexture08";
            this.viewer2DFaceTexture08.Picture = null;
            this.viewer2DFaceTexture08.Size = new System.Drawing.Size(256, 153);
            this.viewer2DFaceTexture08.TabIndex = 2;
            // 
            // viewer3D_2
            // 
            this.viewer3D_2.BackColor = System.Drawing.Color.Gray;
            this.viewer3D_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.viewer3D_2.LightDirectionZ = -1F;
            this.viewer3D_2.LightX = 100F;
            this.viewer3D_2.LightY = 100F;
            this.viewer3D_2.LightZ = 10F;
            this.viewer3D_2.Location = new System.Drawing.Point(0, 0);
            this.viewer3D_2.Name = "viewer3D_2";
            this.viewer3D_2.Size = new System.Drawing.Size(410, 390);
            this.viewer3D_2.TabIndex = 88;
            this.viewer3D_2.ViewX = 0F;
            this.viewer3D_2.ViewY = 0F;
            this.viewer3D_2.ViewZ = 30F;
            // 
            // viewer2DFaceTexture
            // 
            this.viewer2DFaceTexture.AutoTransparency = false;
            this.viewer2DFaceTexture.BackColor = System.Drawing.Color.Transparent;
            this.viewer2DFaceTexture.ButtonStripVisible = false;
            this.viewer2DFaceTexture.ExtendedFormat = false;
            this.viewer2DFaceTexture.ImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.viewer2DFaceTexture.ImageSize = new System.Drawing.Size(512, 256);
            this.viewer2DFaceTexture.ImageSizeMultiplier = ((FifaControls09.Viewer2D.SizeMultiplier)(3));
            this.viewer2DFaceTexture.Location = new System.Drawing.Point(5, 417);
            this.viewer2DFaceTexture.Name = "viewer2DFaceTexture";
            this.viewer2DFaceTexture.Picture = null;
            this.viewer2DFaceTexture.Size = new System.Drawing.Size(256, 153);
            this.viewer2DFaceTexture.TabIndex = 1;
            // 
            // viewer2DHairColorTexture
            // 
            this.viewer2DHairColorTexture.AutoTransparency = false;
            this.viewer2DHairColorTexture.BackColor = System.Drawing.Color.Transparent;
            this.viewer2DHairColorTexture.ButtonStripVisible = false;
            this.viewer2DHairColorTexture.ExtendedFormat = false;
            this.viewer2DHairColorTexture.ImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.viewer2DHairColorTexture.ImageSize = new System.Drawing.Size(256, 256);
            this.viewer2DHairColorTexture.ImageSizeMultiplier = ((FifaControls09.Viewer2D.SizeMultiplier)(3));
            this.viewer2DHairColorTexture.Location = new System.Drawing.Point(134, 570);
            this.viewer2DHairColorTexture.Name = "viewer2DHairColorTexture";
            this.viewer2DHairColorTexture.Picture = null;
            this.viewer2DHairColorTexture.Size = new System.Drawing.Size(128, 153);
            this.viewer2DHairColorTexture.TabIndex = 0;
            // 
            // viewer2DHairAlfaTexture
            // 
            this.viewer2DHairAlfaTexture.AutoTransparency = false;
            this.viewer2DHairAlfaTexture.BackColor = System.Drawing.Color.Transparent;
            this.viewer2DHairAlfaTexture.ButtonStripVisible = false;
            this.viewer2DHairAlfaTexture.ExtendedFormat = false;
            this.viewer2DHairAlfaTexture.ImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.viewer2DHairAlfaTexture.ImageSize = new System.Drawing.Size(256, 256);
            this.viewer2DHairAlfaTexture.ImageSizeMultiplier = ((FifaControls09.Viewer2D.SizeMultiplier)(3));
            this.viewer2DHairAlfaTexture.Location = new System.Drawing.Point(3, 570);
            this.viewer2DHairAlfaTexture.Name = "viewer2DHairAlfaTexture";
            this.viewer2DHairAlfaTexture.Picture = null;
            this.viewer2DHairAlfaTexture.Size = new System.Drawing.Size(128, 153);
            this.viewer2DHairAlfaTexture.TabIndex = 86;
            // 
            // viewer3D_1
            // 
            this.viewer3D_1.BackColor = System.Drawing.Color.Gray;
            this.viewer3D_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.viewer3D_1.LightDirectionZ = -1F;
            this.viewer3D_1.LightX = 100F;
            this.viewer3D_1.LightY = 100F;
            this.viewer3D_1.LightZ = 10F;
            this.viewer3D_1.Location = new System.Drawing.Point(0, 0);
            this.viewer3D_1.Name = "viewer3D_1";
            this.viewer3D_1.Size = new System.Drawing.Size(410, 390);
            this.viewer3D_1.TabIndex = 6;
            this.viewer3D_1.ViewX = 0F;
            this.viewer3D_1.ViewY = 0F;
            this.viewer3D_1.ViewZ = 30F;
            // 
            // pickUpControl_1
            // 
            this.pickUpControl_1.BackColor = System.Drawing.SystemColors.Control;
            this.pickUpControl_1.CloneButtonEnabled = false;
            this.pickUpControl_1.CreateButtonEnabled = false;
            this.pickUpControl_1.CurrentIndex = 0;
            this.pickUpControl_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pickUpControl_1.Enabled = false;
            this.pickUpControl_1.FilterByList = new string[] {
        "All",
        "Head Type",
        "Team",
        " Country"};
            this.pickUpControl_1.FilterEnabled = true;
            this.pickUpControl_1.FilterValues = null;
            this.pickUpControl_1.Location = new System.Drawing.Point(0, 0);
            this.pickUpControl_1.MainSelectionEnabled = true;
            this.pickUpControl_1.Name = "pickUpControl_1";
            this.pickUpControl_1.ObjectList = null;
            this.pickUpControl_1.RefreshButtonEnabled = false;
            this.pickUpControl_1.RemoveButtonEnabled = false;
            this.pickUpControl_1.SearchEnabled = true;
            this.pickUpControl_1.Size = new System.Drawing.Size(1258, 25);
            this.pickUpControl_1.TabIndex = 5;
            this.pickUpControl_1.WizardButtonEnabled = false;
            this.pickUpControl_1.YoungPlayersEnabled = false;
            // 
            // viewerMeshReal
            // 
            this.viewerMeshReal.ButtonStripVisible = true;
            this.viewerMeshReal.Location = new System.Drawing.Point(3, 3);
            this.viewerMeshReal.Name = "viewerMeshReal";
            this.viewerMeshReal.Picture = null;
            this.viewerMeshReal.Size = new System.Drawing.Size(512, 270);
            this.viewerMeshReal.TabIndex = 0;
            this.viewerMeshReal.X = new int[] {
        127, 120, 134, 127, 103, 151, 127, 103, 152, 66, 187, 57, 197, 90, 164, 54, 200, 67,
        187, 107, 147, 127, 81, 173, 105, 149, 117, 137, 91, 101, 111, 101, 163, 153, 143, 153};
            this.viewerMeshReal.XOffset = 0;
            this.viewerMeshReal.Y = new int[] {
        105, 111, 111, 125, 133, 133, 144, 159, 159, 144, 144, 120, 120, 104, 104, 81, 81, 32,
        32, 18, 18, 46, 76, 76, 65, 65, 71, 71, 84, 82, 84, 86, 84, 82, 84, 86};
            this.viewerMeshReal.YOffset = 0;
            // 
            // viewerMeshBase
            // 
            this.viewerMeshBase.ButtonStripVisible = true;
            this.viewerMeshBase.Location = new System.Drawing.Point(3, 0);
            this.viewerMeshBase.Name = "viewerMeshBase";
            this.viewerMeshBase.Picture = null;
            this.viewerMeshBase.Size = new System.Drawing.Size(512, 281);
            this.viewerMeshBase.TabIndex = 0;
            this.viewerMeshBase.X = new int[] {
        127, 120, 134, 127, 103, 151, 127, 103, 152, 66, 187, 57, 197, 90, 164, 54, 200, 67,
        187, 107, 147, 127, 81, 173, 105, 149, 117, 137, 91, 101, 111, 101, 163, 153, 143, 153};
            this.viewerMeshBase.XOffset = 0;
            this.viewerMeshBase.Y = new int[] {
        105, 111, 111, 125, 133, 133, 144, 159, 159, 144, 144, 120, 120, 104, 104, 81, 81, 32,
        32, 18, 18, 46, 76, 76, 65, 65, 71, 71, 84, 82, 84, 86, 84, 82, 84, 86};
            this.viewerMeshBase.YOffset = 0;
            // 
            // viewer3DFaceTexture
            // 
            this.viewer3DFaceTexture.BackColor = System.Drawing.Color.Gray;
            this.viewer3DFaceTexture.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.viewer3DFaceTexture.Dock = System.Windows.Forms.DockStyle.Top;
            this.viewer3DFaceTexture.LightDirectionZ = 1F;
            this.viewer3DFaceTexture.LightX = 0F;
            this.viewer3DFaceTexture.LightY = 0F;
            this.viewer3DFaceTexture.LightZ = -100F;
            this.viewer3DFaceTexture.Location = new System.Drawing.Point(3, 16);
            this.viewer3DFaceTexture.Name = "viewer3DFaceTexture";
            this.viewer3DFaceTexture.Size = new System.Drawing.Size(516, 260);
            this.viewer3DFaceTexture.TabIndex = 15;
            this.viewer3DFaceTexture.ViewX = 0F;
            this.viewer3DFaceTexture.ViewY = 0F;
            this.viewer3DFaceTexture.ViewZ = -2.4F;
            // 
            // FDM_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1272, 848);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.statusStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FDM_Form";
            this.Text = "Face Design Master 09";
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage3DModel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupReal.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.group08.ResumeLayout(false);
            this.group08.PerformLayout();
            this.groupTarget.ResumeLayout(false);
            this.panelTarget.ResumeLayout(false);
            this.panelTarget.PerformLayout();
            this.toolHead3D2.ResumeLayout(false);
            this.toolHead3D2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMorphing)).EndInit();
            this.groupSource.ResumeLayout(false);
            this.panelSource.ResumeLayout(false);
            this.groupGenericFace.ResumeLayout(false);
            this.groupHair.ResumeLayout(false);
            this.groupHeadModel.ResumeLayout(false);
            this.toolHead3D1.ResumeLayout(false);
            this.toolHead3D1.PerformLayout();
            this.tabPageTextures.ResumeLayout(false);
            this.flowPanel.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.toolMergeTexture.ResumeLayout(false);
            this.toolMergeTexture.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.toolFinalFace.ResumeLayout(false);
            this.toolFinalFace.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureFinalFace)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        
    }
}
