/*
 * A Windows Forms editor for one player at a time. The pick-up control lists
 * FifaEnvironment.Players and calls back into SelectPlayer, CreatePlayer, DeletePlayer,
 * ClonePlayer and RefreshPlayer. The 2D viewers call the import, export and delete handlers, which
 * read and write the photo and the face and hair textures of m_CurrentPlayer. Preset fills the
 * lookup combos and gives the player list to the pick-up control. LoadPlayer stores the chosen
 * player in m_CurrentPlayer and fills only the controls of the selected tab page, and it does
 * nothing while m_IsLoaded is false, which Clean sets.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FifaLibrary09;
using FifaControls09;

namespace ManagerMaster
{
	public partial class PlayerForm : System.Windows.Forms.Form
	{

		// scelta del path per estrarre e importare file
		private string m_PlayerCurrentFolder = FifaEnvironment.ExportFolder;


		/// <summary>
		/// Guard flags that start out true; in the code here only m_GenericAppearanceSema is
		/// switched, by LoadPlayerFace, which clears it while it fills the face controls and sets
		/// it back before drawing textures and the 3D head.
		/// </summary>
		bool m_AttributesSema=true;
		bool m_OverallSema=true;
		bool m_GenericAppearanceSema=true;

		// radiobuttons far hair
		private RadioButton[] m_FarHairButtons=new RadioButton[18];
		/// <summary>
		/// First item of both sign-for combos, and the item selected when the player has no
		/// preference; because of it those combos hold Teams.Count+1 items, which RefreshComboBoxes
		/// checks against.
		/// </summary>
		private string m_DontCare="Don't care";

		/// <summary>
		/// Visible is cleared before InitializeComponent builds the controls. The far hair buttons
		/// are stored so that index i holds radioFarHair_i, which LoadPlayerFace relies on when it
		/// indexes the array with m_lowmedhairtypeid. Every viewer and the pick-up control is wired
		/// to the handlers below. The player list itself is only given to the pick-up control
		/// later, in Preset.
		/// </summary>
		public PlayerForm()
		{
			Visible = false;//importante
			// Required for Windows Form Designer support
			InitializeComponent();
			// radiobuttons array
			m_FarHairButtons[0]=radioFarHair_0;
			m_FarHairButtons[1]=radioFarHair_1;
			m_FarHairButtons[2]=radioFarHair_2;
			m_FarHairButtons[3]=radioFarHair_3 ;
			m_FarHairButtons[4]=radioFarHair_4;
			m_FarHairButtons[5]=radioFarHair_5;
			m_FarHairButtons[6]=radioFarHair_6;
			m_FarHairButtons[7]=radioFarHair_7;
			m_FarHairButtons[8]=radioFarHair_8;
			m_FarHairButtons[9]=radioFarHair_9;
			m_FarHairButtons[10]=radioFarHair_10;
			m_FarHairButtons[11]=radioFarHair_11;
			m_FarHairButtons[12]=radioFarHair_12;
			m_FarHairButtons[13]=radioFarHair_13;
			m_FarHairButtons[14]=radioFarHair_14;
			m_FarHairButtons[15]=radioFarHair_15;
			m_FarHairButtons[16]=radioFarHair_16;
			m_FarHairButtons[17]=radioFarHair_17;
            // Pick up control
            pickUpControl.SelectObject = new FifaControls09.PickUpControl.PickUpCallback(this.SelectPlayer);
            pickUpControl.CreateObject = new FifaControls09.PickUpControl.PickUpCallback(this.CreatePlayer);
            pickUpControl.DeleteObject = new FifaControls09.PickUpControl.PickUpCallback(this.DeletePlayer);
            pickUpControl.CloneObject = new FifaControls09.PickUpControl.PickUpCallback(this.ClonePlayer);
            pickUpControl.RefreshObject = new FifaControls09.PickUpControl.PickUpCallback(this.RefreshPlayer);
            // Unsorted, so the combo keeps the order of the list assigned to ObjectList.
            pickUpControl.combo.Sorted = false;
            // viewer2DPhoto
            this.viewer2DPhoto.FshImport = new FifaControls09.Viewer2D.FshImportHandler(this.ImportFshPhoto);
            this.viewer2DPhoto.FshExport = new FifaControls09.Viewer2D.FshExportHandler(this.ExportFshPhoto);
            this.viewer2DPhoto.ImageImport = new FifaControls09.Viewer2D.ImageImportHandler(this.ImportImagePhoto);
            this.viewer2DPhoto.ButtonStripVisible = true;
            this.viewer2DPhoto.buttonRemove.Visible = false;
            // viewer2DPlayerGui
            this.viewer2DPlayerGui.FshImport = new FifaControls09.Viewer2D.FshImportHandler(this.ImportFshPhoto);
            this.viewer2DPlayerGui.FshExport = new FifaControls09.Viewer2D.FshExportHandler(this.ExportFshPhoto);
            this.viewer2DPlayerGui.ImageImport = new FifaControls09.Viewer2D.ImageImportHandler(this.ImportImagePhoto);
            this.viewer2DPlayerGui.ButtonStripVisible = true;
            this.viewer2DPlayerGui.buttonRemove.Visible = false;
            // viewer2DFaceTexture
            this.viewer2DFaceTexture.FshImport = new FifaControls09.Viewer2D.FshImportHandler(this.ImportFshFaceTexture);
			this.viewer2DFaceTexture.FshExport = new FifaControls09.Viewer2D.FshExportHandler(this.ExportFshFaceTexture);
			this.viewer2DFaceTexture.ImageImport = new FifaControls09.Viewer2D.ImageImportHandler(this.ImportImageFaceTexture);
            // Only the face texture and the two hair textures get a delete handler; the photo
            // viewers hide their remove button instead.
            this.viewer2DFaceTexture.ImageDelete = new FifaControls09.Viewer2D.ImageDeleteHandler(this.DeleteFaceTexture);
			this.viewer2DFaceTexture.ButtonStripVisible = true;
			this.viewer2DFaceTexture.buttonFullSize.Visible = true;
            // viewer2DHairColorTexture
            this.viewer2DHairColorTexture.TgaImport = new FifaControls09.Viewer2D.TgaImportHandler(this.ImportTgaHairColorTexture);
            this.viewer2DHairColorTexture.TgaExport = new FifaControls09.Viewer2D.TgaExportHandler(this.ExportTgaHairColorTexture);
            this.viewer2DHairColorTexture.ImageDelete = new FifaControls09.Viewer2D.ImageDeleteHandler(this.DeleteHairColorTexture);
			this.viewer2DHairColorTexture.ButtonStripVisible = true;
			this.viewer2DHairColorTexture.buttonImportImage.Visible = false;
			this.viewer2DHairColorTexture.buttonExportImage.Visible = false;
			this.viewer2DHairColorTexture.buttonExportFsh.Visible = false;
			this.viewer2DHairColorTexture.buttonImportFsh.Visible = false;
			this.viewer2DHairColorTexture.buttonExportTga.Visible = true;
			this.viewer2DHairColorTexture.buttonImportTga.Visible = true;
			this.viewer2DHairColorTexture.buttonFullSize.Visible = true;
            // viewer2DHairAlfaTexture
            this.viewer2DHairAlfaTexture.TgaImport = new FifaControls09.Viewer2D.TgaImportHandler(this.ImportTgaHairAlfaTexture);
            this.viewer2DHairAlfaTexture.TgaExport = new FifaControls09.Viewer2D.TgaExportHandler(this.ExportTgaHairAlfaTexture);
            this.viewer2DHairAlfaTexture.ImageDelete = new FifaControls09.Viewer2D.ImageDeleteHandler(this.DeleteHairAlfaTexture);
			this.viewer2DHairAlfaTexture.ButtonStripVisible = true;
			this.viewer2DHairAlfaTexture.buttonImportImage.Visible = false;
			this.viewer2DHairAlfaTexture.buttonExportImage.Visible = false;
			this.viewer2DHairAlfaTexture.buttonExportFsh.Visible = false;
			this.viewer2DHairAlfaTexture.buttonImportFsh.Visible = false;
			this.viewer2DHairAlfaTexture.buttonExportTga.Visible = true;
			this.viewer2DHairAlfaTexture.buttonImportTga.Visible = true;
			this.viewer2DHairAlfaTexture.buttonFullSize.Visible = true;
            // viewer2DRealPicture
            this.viewer2DRealPicture.ButtonStripVisible = true;
			this.viewer2DRealPicture.buttonExportFsh.Visible = false;
			this.viewer2DRealPicture.buttonImportFsh.Visible = false;
			this.viewer2DRealPicture.buttonExportImage.Visible = false;
			this.viewer2DRealPicture.buttonRemove.Visible = true;

		}

		// Methods

        public void Clean()
        {
            // With m_IsLoaded false, LoadPlayer returns at once, so no player data reaches the
            // controls until the flag is set again.
            Visible = false;
            m_IsLoaded = false;
        }

		// Pick up Player
		private Player SelectPlayer(object sender, object obj)
		{
			// The object is cast to CareerPlayer because LoadPlayer takes that type. It is
			// returned unchanged after the form has been repainted and filled.
			CareerPlayer player=(CareerPlayer)obj;
			Refresh();
			LoadPlayer(player);
			return player;
		}

		private Player CreatePlayer(object sender, object obj)
		{
			// The new player and its id come from FifaEnvironment.Players; nothing is loaded into
			// the form here.
			return (Player)FifaEnvironment.Players.CreateNewId();
		}

		private Player DeletePlayer(object sender, object obj)
		{
			// The player is first taken out of every team it plays for. The loop always reads
			// index 0 and stops when the count reaches zero, so it relies on each RemoveTeamPlayer
			// call taking that team out of p.m_PlayingForTeams. Only then is the player removed
			// from the global list, and null is returned.
			Player p=(Player)obj;
			while (p.m_PlayingForTeams.Count>0)
			{
				Team t=(Team)p.m_PlayingForTeams[0];
				t.RemoveTeamPlayer(p);
			}
			FifaEnvironment.Players.DeletePlayer(p);
			return null;
		}

		private Player ClonePlayer(object sender, object obj)
		{
			Player player=(Player)obj;
			// The copy and its new id come from FifaEnvironment.Players.CloneId.
			return (Player)FifaEnvironment.Players.CloneId(player);
		}

        public Player RefreshPlayer(object sender, object obj)
        {
            // Preset rebuilds the combos that depend on teams and countries and reassigns the
            // pick-up list before the current player is loaded again, so the newly built items can
            // be selected.
            Preset();
            LoadPlayer(m_CurrentPlayer);
            return m_CurrentPlayer;
        }

		// Fsh manager and photo
		private bool ImportFshPhoto(object sender, Fsh fsh)
		{
			// Returns whatever SetPhoto reports, which the viewer receives as the import result.
			return m_CurrentPlayer.SetPhoto(fsh);
		}

		private bool ImportImagePhoto(object sender, Bitmap bitmap)
		{
			return m_CurrentPlayer.SetPhoto(bitmap);
		}

		private bool ExportFshPhoto(object sender)
		{
			// The photo is exported through the GUI export with only its base file name. The
			// texture exports below go through zdata and share m_PlayerCurrentFolder instead.
			string source=m_CurrentPlayer.GetPhotoBaseFileName();
			return FifaEnvironment.AskAndExportFromGui(source);
		}

		private bool ImportTgaHairColorTexture(object sender, Tga tga)
		{
			// rimuovo la trasparenza
			FshUtil.RemoveAlfaChannel(tga.Bitmap);
			// The color texture keeps no alpha; the hair alpha is stored separately through
			// ImportTgaHairAlfaTexture, which passes its TGA on unchanged.
			return m_CurrentPlayer.SetHairColorTexture(tga);
		}

		private bool ImportTgaHairAlfaTexture(object sender, Tga tga)
		{
			return m_CurrentPlayer.SetHairAlfaTexture(tga);
		}

		private bool ExportTgaHairColorTexture(object sender)
		{
			string source=m_CurrentPlayer.HairColorTextureFileName();
			// m_PlayerCurrentFolder is passed by ref, so a folder chosen during one export can
			// become the starting folder of the next one, for every texture export of this form.
			return FifaEnvironment.AskAndExportFromZdata(source, ref m_PlayerCurrentFolder);
		}


		private bool ExportTgaHairAlfaTexture(object sender)
		{
			string source=m_CurrentPlayer.HairAlfaTextureFileName();
			return FifaEnvironment.AskAndExportFromZdata(source, ref m_PlayerCurrentFolder);
		}
		
		// elimina hair colour texture
		private bool DeleteHairColorTexture(object sender)
		{
			// Returns the player's own result, so the viewer learns whether anything was deleted.
			return m_CurrentPlayer.DeleteHairColorTexture();
		}

		// elimina hair alfa texture
		private bool DeleteHairAlfaTexture(object sender)
		{
			return m_CurrentPlayer.DeleteHairAlfaTexture();
		}

		// face texture
		private bool ImportFshFaceTexture(object sender, Fsh fsh)
		{
			// FSH and bitmap imports both end in SetFaceTexture, whose overloads take the two
			// formats.
			return m_CurrentPlayer.SetFaceTexture(fsh);
		}

		private bool ImportImageFaceTexture(object sender, Bitmap bitmap)
		{
			return m_CurrentPlayer.SetFaceTexture(bitmap);
		}

		private bool ExportFshFaceTexture(object sender)
		{
			string source=m_CurrentPlayer.FaceTextureFileName();
			return FifaEnvironment.AskAndExportFromZdata(source, ref m_PlayerCurrentFolder);
		}

		private bool DeleteFaceTexture(object sender)
		{
			return m_CurrentPlayer.DeleteFaceTexture();
		}

		public void Preset()
		{
            // Filter lists for the pick-up control: slot 0 is left null, and slots 1 to 3 hold the
            // teams, countries and free agents lists.
            IdArrayList[] list = new IdArrayList[4];
            list[0] = null;
            list[1] = FifaEnvironment.Teams;
            list[2] = FifaEnvironment.Countries;
            list[3] = FifaEnvironment.FreeAgents;
            pickUpControl.FilterValues = list;
			// shoes brand
			numericShoesBrand.Maximum = FifaEnvironment.FifaDb.Table[TI.players].TableDescriptor.MaxValues[34];
			// manager id
			numericPlayerId.Maximum=FifaEnvironment.FifaDb.Table[TI.teamwrite].TableDescriptor.MaxValues[9];
			// butta dentro le stringhe per le feature che ne hanno
			if (comboPreferredPosition.Items.Count==0)
			{
				// This is reached only while the combo is empty, so the role strings are added
				// once for the life of the form. They go in index order, so in LoadPlayerInfo
				// SelectedIndex equals m_preferredposition1.
				comboPreferredPosition.Items.Clear();
				// le prime 32 sono posizioni vere e proprie
				for (int i=0; i<32; i++)
				{
					comboPreferredPosition.Items.Add( FifaEnvironment.Language.GetRoleLongString(i));
				}
			}
			if (domainPlayingStyle.Items.Count==0)
			{
				domainPlayingStyle.Items.Clear();
				// The 13 playing style strings are added in code order, so item i is style i.
				for (int i=0; i<13; i++)
				{
					domainPlayingStyle.Items.Add(FifaEnvironment.Language.GetPlayingStyleString(i));
				}
			}
			if (comboInjury.Items.Count==0)
			{
				comboInjury.Items.Clear();
				// Item i shows language string 5712 plus s_InjuryMap[i]. LoadPlayerStats searches
				// the same map to turn m_injurytype back into an index: if s_InjuryMap[3] equals
				// the player's injury type, item 3 is selected.
				for (int i=0; i<s_InjuryMap.Length;i++)
				{ 
					comboInjury.Items.Add(FifaEnvironment.Language.GetString(5712 + s_InjuryMap[i]));
				}
			}
			// monto eventuali nuove teams o free agents (o zero countries!) nei combo
			// vanno fatte di nuovo, perche' in un game gia' caricato possono cambiare le teams
			RefreshComboBoxes();
			// tutto il resto:
            pickUpControl.ObjectList = FifaEnvironment.Players;
		}

		// refresha teams e countries nel combo
		public void RefreshComboBoxes()
		{
			// nel combo country
			if (comboCountry.Items.Count != FifaEnvironment.Countries.Count)
			{
				// Only the counts are compared. The combo is refilled when the number of countries
				// differs from its item count, and otherwise the existing items stay.
				comboCountry.Items.Clear();
				comboCountry.Items.AddRange(FifaEnvironment.Countries.ToArray());
			}
			// in ambedue i combo di prefered team (anche dont'care) 
			if (comboSignFor.Items.Count != FifaEnvironment.Teams.Count+1)
			{
				// The +1 accounts for m_DontCare. With 20 teams the combo is left alone at 21
				// items and rebuilt at any other count.
				comboSignFor.Items.Clear();
				comboSignFor.Items.Add(m_DontCare);
				comboSignFor.Items.AddRange(FifaEnvironment.Teams.ToArray());
			}
			if (comboNotSignFor.Items.Count != FifaEnvironment.Teams.Count+1)
			{
				comboNotSignFor.Items.Clear();
				comboNotSignFor.Items.Add(m_DontCare);
				comboNotSignFor.Items.AddRange(FifaEnvironment.Teams.ToArray());
			}
		}


		/// Player

		// Load

		public void LoadPlayer(CareerPlayer player)
		{
			// Until m_IsLoaded is set, m_CurrentPlayer is not even updated.
			if (!m_IsLoaded)
				return;
			m_CurrentPlayer=player;
			// Only the page currently selected is filled; the other pages are not touched by this
			// call.
			Refresh();
			TabPage page= tabEditPlayer.SelectedTab;
			if (page==pageInfo)
				LoadPlayerInfo();
			if (page==pageSkills)
				LoadPlayerSkills();
			if (page==pageFace)
				LoadPlayerFace();
			if (page==pageStats)
				LoadPlayerStats();
		}
		// info
		private void LoadPlayerInfo()
		{
			// paese
			comboCountry.SelectedItem = m_CurrentPlayer.m_Country;
			/// transfers
			// prefered teams
			if ((m_CurrentPlayer.m_wouldsignfor==0) || (m_CurrentPlayer.m_WouldSignTeam==null))
				comboSignFor.SelectedItem=m_DontCare;
			else
				comboSignFor.SelectedItem=m_CurrentPlayer.m_WouldSignTeam;
			// A zero flag or a null team both map to m_DontCare, the same rule as for comboSignFor
			// above.
			if ((m_CurrentPlayer.m_wouldnotsignfor==0) || (m_CurrentPlayer.m_WouldNotSignTeam==null))
				comboNotSignFor.SelectedItem=m_DontCare;
			else
				comboNotSignFor.SelectedItem=m_CurrentPlayer.m_WouldNotSignTeam;
			// playing teams
			InitListViewPlayingTeams(m_CurrentPlayer.m_PlayingForTeams);
			// altri dati
			// ritratto
			viewer2DPhoto.Picture = m_CurrentPlayer.GetPhoto();
			// id
			numericPlayerId.Value = m_CurrentPlayer.Id;
			// nome
			textFirstName.Text=m_CurrentPlayer.m_firstname;
			// cognome
			textSurname.Text=m_CurrentPlayer.m_surname;
			// nome maglietta
			textJerseyName.Text=m_CurrentPlayer.m_jerseyname;
			// data di nascita
			dateBirthDate.Value= m_CurrentPlayer.m_birthdate;
			// height
			numericHeight.Value = m_CurrentPlayer.m_height;
			// weight
			numericWeight.Value=m_CurrentPlayer.m_weight;
			// legs
			domainLegs.SelectedIndex=m_CurrentPlayer.m_legs;
			// body shape
			domainBody.SelectedIndex=m_CurrentPlayer.m_bodytypecode;
			// sleeves length
			domainSleeves.SelectedIndex=m_CurrentPlayer.m_jerseysleevelengthcode;
			// socks
			domainSocks.SelectedIndex=m_CurrentPlayer.m_socks;
			// preferred foot
			domainPreferredFoot.SelectedIndex=m_CurrentPlayer.m_preferredfoot;
			// weak foot ability
			domainWeakFootAbility.SelectedIndex=m_CurrentPlayer.m_weakfootability;
			// Valid because Preset added the role strings in code order.
			comboPreferredPosition.SelectedIndex=m_CurrentPlayer.m_preferredposition1;
			// accessories + colors
			domainAccessory1.SelectedIndex = m_CurrentPlayer.m_accessoryid1;
			// The palette is indexed by the color code minus one, so color code 1 shows
			// c_AccPalette[0]. The swatch is visible only when the accessory id is not 0, and the
			// same pattern repeats for all five accessory slots.
			pictureColorAcc1.BackColor= c_AccPalette[m_CurrentPlayer.m_accessorycolor1-1];
			pictureColorAcc1.Visible = m_CurrentPlayer.m_accessoryid1 != 0;
			domainAccessory2.SelectedIndex = m_CurrentPlayer.m_accessoryid2;
			pictureColorAcc2.BackColor= c_AccPalette[m_CurrentPlayer.m_accessorycolor2-1];
			pictureColorAcc2.Visible = m_CurrentPlayer.m_accessoryid2 != 0;
			domainAccessory3.SelectedIndex = m_CurrentPlayer.m_accessoryid3;
			pictureColorAcc3.BackColor= c_AccPalette[m_CurrentPlayer.m_accessorycolor3-1];
			pictureColorAcc3.Visible = m_CurrentPlayer.m_accessoryid3 != 0;
			domainAccessory4.SelectedIndex = m_CurrentPlayer.m_accessoryid4;
			pictureColorAcc4.BackColor= c_AccPalette[m_CurrentPlayer.m_accessorycolor4-1];
			pictureColorAcc4.Visible = m_CurrentPlayer.m_accessoryid4 != 0;
			domainAccessory5.SelectedIndex = m_CurrentPlayer.m_accessoryid5;
			pictureColorAcc5.BackColor= c_AccPalette[m_CurrentPlayer.m_accessorycolor5-1];
			pictureColorAcc5.Visible = m_CurrentPlayer.m_accessoryid5 != 0;
			// brand
			numericShoesBrand.Value= m_CurrentPlayer.m_shoetypecode;
			// colore
			numericShoesColor.Value= m_CurrentPlayer.m_shoecolorcode1;
			// The shoe preview is built from the same type and color codes shown in the two
			// numeric boxes.
			viewer2DShoes.Picture=Shoes.GetShoes( m_CurrentPlayer.m_shoetypecode, m_CurrentPlayer.m_shoecolorcode1);
		}

		// Face
		private void LoadPlayerFace()
		{
			// FACES
			// evito di trasmettere i cambiamenti che faccio in loadppage
			m_GenericAppearanceSema=false;
			/////////////////////////////////////////////////
			// Abilito manager e contenuto di group generic
			/////////////////////////////////////////////////
			if (!m_CurrentPlayer.HasSpecificHeadModel)
			{
				// The generic face controls can be edited only when the player has no specific
				// head model; otherwise the whole group is disabled.
				groupGenericFace.Enabled=true;
				// genitori e capelli 
                numericHairType.Value = m_CurrentPlayer.m_hairtypecode;
				/// riquadro parenti etnici di generic faces
				// e' l'headmodel che viene trasferito come head model set!
				GenericHead.EHeadModelSet headModelSet=GenericHead.GetModelSet(m_CurrentPlayer.m_headtypecode);
				// se numero non riconosciuto carico default caucasici
				if (headModelSet==GenericHead.EHeadModelSet.NONE)
				{
					// An unrecognized head code is replaced by model 0 of the caucasian set, and
					// this new code is written back into the player, not only shown.
					headModelSet=GenericHead.EHeadModelSet.CAUC;
					m_CurrentPlayer.m_headtypecode=GenericHead.GetModelId(headModelSet, 0);
				}
				// recupero la riga
				int index=GenericHead.GetModelSetIndex(headModelSet, m_CurrentPlayer.m_headtypecode);

				// seleziono l'etnia e la riga corrispondente
				switch (headModelSet)
				{
					// Each case selects the row in its own set combo and checks that set's radio
					// button. A set outside these four would leave both unchanged.
					case GenericHead.EHeadModelSet.CAUC:
						comboCaucasicModels.SelectedIndex=index;
						radioButtonCaucasic.Checked=true;
						break;
					case GenericHead.EHeadModelSet.LATIN:
						comboLatinModels.SelectedIndex=index;
						radioButtonLatin.Checked=true;
						break;
					case GenericHead.EHeadModelSet.BLACK:
						comboAfricanModels.SelectedIndex=index;
						radioButtonAfrican.Checked=true;
						break;
					case GenericHead.EHeadModelSet.ASIA:
						comboAsiaticModels.SelectedIndex=index;
						radioButtonAsiatic.Checked=true;
						break;
				}

				// recupero e assegno hair model set e numero riga
				GenericHead.EHairModelSet set=GenericHead.GetHairModelSet(m_CurrentPlayer.m_hairtypecode);
				// The row index is taken within the hair set, so it is correct only for that set's
				// combo.
				int rowIndex=GenericHead.GetHairModelSetIndex(set, m_CurrentPlayer.m_hairtypecode);
				switch (set)
				{
					// As with the head sets, the combo and the radio button of the matching hair
					// set are updated together.
					case GenericHead.EHairModelSet.SHA:
						comboShaven.SelectedIndex=rowIndex;
						radioShaven.Checked=true;
						break;
					case GenericHead.EHairModelSet.VSH:
						comboVeryShort.SelectedIndex=rowIndex;
						radioVeryShort.Checked=true;
						break;
					case GenericHead.EHairModelSet.SHO:
						comboShort.SelectedIndex=rowIndex;
						radioShort.Checked=true;
						break;
					case GenericHead.EHairModelSet.MOD:
						comboModern.SelectedIndex=rowIndex;
						radioModern.Checked=true;
						break;
					case GenericHead.EHairModelSet.MID:
						comboMedium.SelectedIndex=rowIndex;
						radioMedium.Checked=true;
						break;
					case GenericHead.EHairModelSet.LON:
						comboLong.SelectedIndex=rowIndex;
						radioLong.Checked=true;
						break;
					case GenericHead.EHairModelSet.AFR:
						comboAfro.SelectedIndex=rowIndex;
						radioAfro.Checked=true;
						break;
					case GenericHead.EHairModelSet.HEB:
						comboHeadband.SelectedIndex=rowIndex;
						radioHeadband.Checked=true;
						break;
				}
			}
			else
				groupGenericFace.Enabled=false;

			// facial hair (specific, non va filtrata)
			domainFacialHair.SelectedIndex = m_CurrentPlayer.m_facialhairtypecode;
			// hair color
			domainHairColor.SelectedIndex = m_CurrentPlayer.m_haircolorcode;
			// sideburns
			comboSideburns.SelectedIndex=m_CurrentPlayer.m_sideburnscode;
			// skintype
			comboSkintype.SelectedIndex=m_CurrentPlayer.m_skintypecode;
			// skintone
			comboSkinColor.SelectedIndex=m_CurrentPlayer.m_facetonecode;
			// color degli occhi (come specifico)
			comboEyescolor.SelectedIndex=m_CurrentPlayer.m_eyecolorid-1;
			// The eye color id counts from 1 and the combos from 0, so id 1 selects item 0. The
			// generic and specific combos always get the same index.
			comboEyesColorSpecific.SelectedIndex=m_CurrentPlayer.m_eyecolorid-1;
			// The far hair type id is used directly as an index into the 18 far hair buttons.
			comboFacialHairColor.SelectedIndex=m_CurrentPlayer.m_facialhaircolorcode;
			// far hair
			m_FarHairButtons[m_CurrentPlayer.m_lowmedhairtypeid].Checked=true;

			// The flag is restored before the textures and the head are drawn, so those run with
			// it back in its normal state.
			m_GenericAppearanceSema=true;

			// CALC
			GetAndShowTextures();
		    ShowHead3D();
			// Altri dati sulla gui
			viewer2DPlayerGui.Picture = m_CurrentPlayer.GetPhoto();
		}


		/// <summary>
		/// Stat and form controls are shown and filled only when m_HasStats is set, and contract
		/// controls only when m_HasContract is set; otherwise those groups are hidden and their
		/// controls keep their previous values.
		/// </summary>
		private void LoadPlayerStats()
		{
			if (m_CurrentPlayer.m_HasStats)
			{
				groupStats.Visible=true;
				groupForm.Visible=true;
				numericAppearancesLeague.Value=m_CurrentPlayer.m_appearances;
				numericAppearancesCup.Value=m_CurrentPlayer.m_appearancescup;
				numericAssistsCup.Value=m_CurrentPlayer.m_assistscup;
				numericAssistsLeague.Value=m_CurrentPlayer.m_assists;
				numericCleanSheets.Value=m_CurrentPlayer.m_cleansheets;
				numericGoalsCup.Value=m_CurrentPlayer.m_goalscup;
				numericGoalsLeague.Value=m_CurrentPlayer.m_goals;
				checkDisqualifiedCup.Checked=m_CurrentPlayer.m_redcardsinternational;
				checkDisqualifiedLeague.Checked=m_CurrentPlayer.m_redcards;
				numericYellowCardsCup.Value=m_CurrentPlayer.m_yellowcardsinternational;
				numericYellowCardsLeague.Value=m_CurrentPlayer.m_yellowcards;
				numericFatigue.Value=m_CurrentPlayer.m_fatigue;
				numericForm.Value=m_CurrentPlayer.m_form;
				numericInjurydays.Value=m_CurrentPlayer.m_injurydaysout;
				numericMorale.Value=m_CurrentPlayer.m_morale;
				comboContractState.SelectedIndex=m_CurrentPlayer.m_contract_status;
				// The injury combo is shown only while there are injury days left.
				comboInjury.Visible = m_CurrentPlayer.m_injurydaysout !=0;
				// If no map entry equals m_injurytype, the loop ends without a match and the combo
				// keeps whatever index it already had.
				for (int i=0; i<s_InjuryMap.Length;i++)
				{
					if (s_InjuryMap[i]==m_CurrentPlayer.m_injurytype)
					{
						comboInjury.SelectedIndex=i;
						break;
					}
				}
			}
			else
			{
				groupStats.Visible=false;
				groupForm.Visible=false;
			}
			// contratto, se abilitato
			if (m_CurrentPlayer.m_HasContract)
			{
				groupContract.Visible=true;
				// Bonus and wage are cast to decimal because NumericUpDown.Value is decimal.
				numericBonus.Value= (decimal)m_CurrentPlayer.m_bonus;
				numericWage.Value= (decimal)m_CurrentPlayer.m_wage;
				comboBonusType.SelectedIndex=m_CurrentPlayer.m_bonus_type;
			}
			else
			{
				groupContract.Visible=false;
			}
				
		}


		/// <summary>
		/// The list view and its image list are both cleared first, so each call shows exactly the
		/// given teams. Logos are keyed by team.ToString(). A team with no game logo still gets a
		/// row, but its ImageKey matches no image, so no logo is drawn. The first row is selected
		/// when the list is not empty.
		/// </summary>
		private void InitListViewPlayingTeams(TeamList playingTeams)
		{
			listViewPlayingTeams.BeginUpdate();
			listViewPlayingTeams.Items.Clear();
			imageListTeamLogos.Images.Clear();
			// per ogni team in lista aggiungo nome e logo
			for (int i=0; i<playingTeams.Count; i++)
			{
				Team team=(Team)playingTeams[i];
				Bitmap bitmap=null;
				// carico il logo in game, se presente
				bitmap=team.GetGameLogo();
				// se il logo non c'e' lo lascio vuoto
				if (bitmap!=null)
					imageListTeamLogos.Images.Add(team.ToString(),bitmap);
				ListViewItem item=new ListViewItem(team.ToString());
				item.Tag=team;
				listViewPlayingTeams.Items.Add(item);
				// Indexing by i is valid because exactly one item is added on every pass, in
				// order.
				listViewPlayingTeams.Items[i].ImageKey=team.ToString();
			}
			if (listViewPlayingTeams.Items.Count>0)
				listViewPlayingTeams.Items[0].Selected=true;
			listViewPlayingTeams.EndUpdate();
		}

		/// <summary>
		/// With the checkbox off, the three texture viewers are cleared and disabled. With it on,
		/// they are filled from the player and enabled, but their import and remove buttons work
		/// only for a player with a specific head model.
		/// </summary>
		private void GetAndShowTextures()
		{
			// texture check
			if (checkShowTexures.Checked)
			{
				// face texture
				viewer2DFaceTexture.Picture=m_CurrentPlayer.GetFaceTexture();
				viewer2DFaceTexture.Enabled=true;
				viewer2DFaceTexture.buttonImportFsh.Enabled = m_CurrentPlayer.HasSpecificHeadModel;
				viewer2DFaceTexture.buttonImportImage.Enabled = m_CurrentPlayer.HasSpecificHeadModel;
				viewer2DFaceTexture.buttonRemove.Enabled = m_CurrentPlayer.HasSpecificHeadModel;
				// hair colour texture
				viewer2DHairColorTexture.Picture=m_CurrentPlayer.GetHairColorTexture();
				viewer2DHairColorTexture.Enabled=true;
				viewer2DHairColorTexture.buttonImportTga.Enabled = m_CurrentPlayer.HasSpecificHeadModel;
				viewer2DHairColorTexture.buttonImportImage.Enabled = m_CurrentPlayer.HasSpecificHeadModel;
				viewer2DHairColorTexture.buttonRemove.Enabled = m_CurrentPlayer.HasSpecificHeadModel;
				// hair alfa texture
				viewer2DHairAlfaTexture.Picture=m_CurrentPlayer.GetHairAlfaTexture();
				viewer2DHairAlfaTexture.Enabled=true;
				viewer2DHairAlfaTexture.buttonImportTga.Enabled = m_CurrentPlayer.HasSpecificHeadModel;
				viewer2DHairAlfaTexture.buttonImportImage.Enabled = m_CurrentPlayer.HasSpecificHeadModel;
				viewer2DHairAlfaTexture.buttonRemove.Enabled = m_CurrentPlayer.HasSpecificHeadModel;
			}
			else
			{
				viewer2DFaceTexture.Picture=null;
				viewer2DHairColorTexture.Picture=null;
				viewer2DHairAlfaTexture.Picture=null;
				viewer2DFaceTexture.Enabled=false;
				viewer2DHairColorTexture.Enabled=false;
				viewer2DHairAlfaTexture.Enabled=false;
			}

		}

	}
}
