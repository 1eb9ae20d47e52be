using System;
using System.Drawing;
using System.Windows.Forms;

using FifaControls09;
using FifaLibrary09;

namespace ManagerMaster
{
	/// <summary>
	/// Review information and appearance data of a Player.
	/// </summary>
	public partial class PlayerForm : System.Windows.Forms.Form
	{
		private static Color[] c_AccPalette = { Color.White, Color.Black, Color.Blue, Color.Red, Color.Yellow };

		/// <summary>
		/// Maps the injury combo position to the stored injury type code: position 8 gives 18 and
		/// position 16 gives 38. The combo may hold at most 20 items, or the lookup throws
		/// IndexOutOfRangeException.
		/// </summary>
		private static int[] s_InjuryMap = { 0, 1, 2, 3, 4, 5, 6, 7, 18, 19, 20, 21, 22, 23, 24, 25, 38, 39, 40, 41 };

		/// <summary>
		/// Events controlling sport injury information of a Player.
		/// </summary>
		private void numericInjurydays_ValueChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_injurydaysout = (int)numericInjurydays.Value;
			// Zero days hides the injury type combo but keeps m_injurytype as it was.
			if (m_CurrentPlayer.m_injurydaysout == 0)
			{
				comboInjury.Visible = false;
			}
			else
			{
				comboInjury.Visible = true;
			}
		}

		/// <summary>
		/// Events controlling sport conditions information of a Player.
		/// </summary>
		private void numericWage_ValueChanged(object sender, System.EventArgs e)
		{
			// The decimal to float conversion can drop digits on large or very precise values.
			m_CurrentPlayer.m_wage = (float)numericWage.Value;
		}
		private void numericBonus_ValueChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_bonus = (float)numericBonus.Value;
		}
		private void checkDisqualifiedLeague_CheckedChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_redcards = checkDisqualifiedLeague.Checked;
		}
		private void checkDisqualifiedCup_CheckedChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_redcardsinternational = checkDisqualifiedCup.Checked;
		}
		private void comboContractState_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (comboContractState.SelectedIndex >= 0)
			{
				// The combo position is stored as the contract status code. A cleared combo (index
				// -1) keeps the previous status.
				m_CurrentPlayer.m_contract_status = comboContractState.SelectedIndex;
			}
		}
		private void comboInjury_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (comboInjury.SelectedIndex >= 0)
			{
				// A cleared combo (index -1) keeps the previous injury type.
				m_CurrentPlayer.m_injurytype = s_InjuryMap[comboInjury.SelectedIndex];
			}
		}

		/// <summary>
		/// Events controlling appearance information of a Player.
		/// </summary>
		private void checkShow3D_CheckedChanged_1(object sender, System.EventArgs e)
		{
			ShowHead3D();
		}
		private void checkShowTexures_CheckedChanged_1(object sender, System.EventArgs e)
		{
			GetAndShowTextures();
		}

		/// <summary>
		/// Face models group events.
		/// </summary>
		private void radioButtonAsiatic_CheckedChanged(object sender, System.EventArgs e)
		{
			// Determine if the selection has to be initialized. Note: SelectedIndex = -1 for Asiatic Models combo is not allowed.
			if (comboAsiaticModels.SelectedIndex < 0)
			{
				// Initialize by sending this index back to SelectedIndexChanged event handler.
				comboAsiaticModels.SelectedIndex = 0;
				// Note: We can not simply block SelectedIndexChanged or CheckedChanged events because we need them depending on certain interface.
			}
			// Make Asiatic models combo visible when this group's radio button is checked.
			comboAsiaticModels.Visible = radioButtonAsiatic.Checked;
			// The highlight colour marks the checked group, and unchecking the button restores a
			// transparent background.
			if (radioButtonAsiatic.Checked)
			{
				radioButtonAsiatic.BackColor = Color.LightSkyBlue;
				// The head code is written even while m_GenericAppearanceSema is false, because no
				// combo event fires when the check state is set from code. Only the 3D refresh
				// waits for the flag, and it runs only when the code actually changes.
				if (m_CurrentPlayer.m_headtypecode != GenericHead.c_AsiaticModels[comboAsiaticModels.SelectedIndex])
				{
					m_CurrentPlayer.m_headtypecode = GenericHead.c_AsiaticModels[comboAsiaticModels.SelectedIndex]; // Really needed, because events not fired when check state is changed by code.
					if (m_GenericAppearanceSema && (checkShow3D.Checked) && !m_CurrentPlayer.HasSpecificHeadModel)
					{
						ShowHead3D();
					}
				}
			}
			else
			{
				radioButtonAsiatic.BackColor = Color.Transparent;
			}
		} // End of Asiatic Models radio button CheckChanged event handler.

		/// <summary>
		/// Face models group events.
		/// Note: These events handlers follow the same pattern of the propeties set/get events handlers of the Asiatic models group.
		///		: The below pattern will also be followed by the three hair groups event handlers.
		/// </summary>
		private void radioButtonCaucasic_CheckedChanged(object sender, System.EventArgs e)
		{
			// Setting index 0 raises comboCaucasicModels_SelectedIndexChanged before the
			// visibility and head-code steps below, the same as in the Asiatic handler.
			if (comboCaucasicModels.SelectedIndex < 0) { comboCaucasicModels.SelectedIndex = 0; }
			comboCaucasicModels.Visible = radioButtonCaucasic.Checked;
			if (radioButtonCaucasic.Checked)
			{
				radioButtonCaucasic.BackColor = Color.LightSkyBlue;
				if (m_CurrentPlayer.m_headtypecode != GenericHead.c_CaucasicModels[comboCaucasicModels.SelectedIndex])
				{
					m_CurrentPlayer.m_headtypecode = GenericHead.c_CaucasicModels[comboCaucasicModels.SelectedIndex];
					if (m_GenericAppearanceSema && (checkShow3D.Checked) && !m_CurrentPlayer.HasSpecificHeadModel)
					{
						ShowHead3D();
					}
				}
			}
			else
			{
				radioButtonCaucasic.BackColor = Color.Transparent;
			}
		}
		private void radioButtonAfrican_CheckedChanged(object sender, System.EventArgs e)
		{
			if (comboAfricanModels.SelectedIndex < 0) { comboAfricanModels.SelectedIndex = 0; }
			comboAfricanModels.Visible = radioButtonAfrican.Checked;
			if (radioButtonAfrican.Checked)
			{
				radioButtonAfrican.BackColor = Color.LightSkyBlue;
				if (m_CurrentPlayer.m_headtypecode != GenericHead.c_AfricanModels[comboAfricanModels.SelectedIndex])
				{
					m_CurrentPlayer.m_headtypecode = GenericHead.c_AfricanModels[comboAfricanModels.SelectedIndex];
					if (m_GenericAppearanceSema && (checkShow3D.Checked) && !m_CurrentPlayer.HasSpecificHeadModel)
					{
						ShowHead3D();
					}
				}
			}
			else
			{
				radioButtonAfrican.BackColor = Color.Transparent;
			}
		}	
		private void radioButtonLatin_CheckedChanged(object sender, System.EventArgs e)
		{
			if (comboLatinModels.SelectedIndex < 0) { comboLatinModels.SelectedIndex = 0; }
			comboLatinModels.Visible = radioButtonLatin.Checked;
			if (radioButtonLatin.Checked)
			{
				radioButtonLatin.BackColor = Color.LightSkyBlue;
				if (m_CurrentPlayer.m_headtypecode != GenericHead.c_LatinModels[comboLatinModels.SelectedIndex])
				{
					m_CurrentPlayer.m_headtypecode = GenericHead.c_LatinModels[comboLatinModels.SelectedIndex];
					if (m_GenericAppearanceSema && (checkShow3D.Checked) && !m_CurrentPlayer.HasSpecificHeadModel)
					{
						ShowHead3D();
					}
				}
			}
			else
			{
				radioButtonLatin.BackColor = Color.Transparent;
			}
		}

		private void comboAsiaticModels_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Nothing is stored while m_GenericAppearanceSema is false, and a cleared combo (index
			// -1) is ignored.
			if (m_GenericAppearanceSema && comboAsiaticModels.SelectedIndex >= 0)
			{
				m_CurrentPlayer.m_headtypecode = GenericHead.c_AsiaticModels[comboAsiaticModels.SelectedIndex];
				if (checkShow3D.Checked && !m_CurrentPlayer.HasSpecificHeadModel)
				{
					ShowHead3D();
				}
			}
		}
		private void comboAfricanModels_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (m_GenericAppearanceSema && comboAfricanModels.SelectedIndex >= 0)
			{
				m_CurrentPlayer.m_headtypecode = GenericHead.c_AfricanModels[comboAfricanModels.SelectedIndex];
				if (checkShow3D.Checked && !m_CurrentPlayer.HasSpecificHeadModel)
				{
					ShowHead3D();
				}
			}
		}
		private void comboCaucasicModels_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (m_GenericAppearanceSema && comboCaucasicModels.SelectedIndex >= 0)
			{
				m_CurrentPlayer.m_headtypecode = GenericHead.c_CaucasicModels[comboCaucasicModels.SelectedIndex];
				if (checkShow3D.Checked && !m_CurrentPlayer.HasSpecificHeadModel)
				{
					ShowHead3D();
				}
			}
		}
		private void comboLatinModels_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (m_GenericAppearanceSema && comboLatinModels.SelectedIndex >= 0)
			{
				m_CurrentPlayer.m_headtypecode = GenericHead.c_LatinModels[comboLatinModels.SelectedIndex];
				if (checkShow3D.Checked && !m_CurrentPlayer.HasSpecificHeadModel)
				{
					ShowHead3D();
				}
			}
		}

		/// <summary>
		/// Hair side and back length ('far hair') group events.
		/// </summary>
		private void radioFarHair_CheckedChanged(object sender, System.EventArgs e)
		{
			// Every far-hair button shares this handler, so sender must be a RadioButton.
			RadioButton radioFarHair = (RadioButton)sender;
			if (radioFarHair.Checked)
			{
				radioFarHair.BackColor = Color.LightSkyBlue;
				if (m_GenericAppearanceSema)
				{
					// The stored value is the button's position among the 18 far-hair buttons. A
					// sender not in m_FarHairButtons leaves m_lowmedhairtypeid unchanged.
					for (int i = 0; i < 18; ++i)
					{
						if (radioFarHair == m_FarHairButtons[i])
						{
							m_CurrentPlayer.m_lowmedhairtypeid = i;
						}
					}
				}
			}
			else
			{
				radioFarHair.BackColor = Color.Transparent;
			}
		}

		/// <summary>
		/// Hair groups events.
		/// </summary>
		private void radioButtonAfro_CheckedChanged(object sender, System.EventArgs e)
		{
			// All hair groups share one handler and differ only in the model table passed to it.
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
		/// Generic events handler for hair combo group radio buttons.
		/// Method addapted for all the Hair groups.
		/// Parameter: sender: radio button of a hair group, its Tag holds the group's combo; hairMap = e.g. c_AfroModels, where hair models are stored.
		/// </summary>
		private void radioHair_CheckedChanged(object sender, int[] hairMap)
		{	
			RadioButton radioHair = (RadioButton)sender;
			// Each hair radio button's Tag must hold its group's ComboBox. A Tag of another type
			// throws InvalidCastException, and an empty Tag fails on the next line.
			ComboBox comboHair = (ComboBox)radioHair.Tag;
			// Determine if the selection has to be initialized. Note: SelectedIndex = -1 for Hair combos is not allowed.
			if (comboHair.SelectedIndex < 0)
			{
				// Initialize by sending this index back to SelectedIndexChanged event handler.
				comboHair.SelectedIndex = 0;
				// Note: We can not simply block SelectedIndexChanged or CheckedChanged events because we need them depending on certain interface.
			}
			// Make hair combo visible when its respective radio button is checked.
			comboHair.Visible = radioHair.Checked;
			if (radioHair.Checked)
			{
				radioHair.BackColor = Color.LightSkyBlue;
				// If the mapped code already matches, nothing below runs: no geometry copy, no
				// far-hair sync and no texture refresh.
				if(m_CurrentPlayer.m_hairtypecode != hairMap[comboHair.SelectedIndex])
				{
					m_CurrentPlayer.m_hairtypecode = hairMap[comboHair.SelectedIndex];			// Really needed, because events not fired when check state is changed by code.
					m_CurrentPlayer.m_hairtypegeometrycode = m_CurrentPlayer.m_hairtypecode;	// Important: the hair's geometry has to change everytime the hair type changes
					// Checking the far-hair button from code raises radioFarHair_CheckedChanged,
					// which stores that button's position in m_lowmedhairtypeid while
					// m_GenericAppearanceSema is true. Every value in GenericHead.c_LowHair must
					// therefore lie in 0..17, or this index throws.
					m_FarHairButtons[GenericHead.c_LowHair[m_CurrentPlayer.m_hairtypecode]].Checked = true;
					// The refresh runs when either the 3D view or the texture view is shown, and
					// never for a player with a specific head model.
					if (m_GenericAppearanceSema && (checkShow3D.Checked | checkShowTexures.Checked) && !m_CurrentPlayer.HasSpecificHeadModel)
					{
						// Clean hair texture when the hair changes.
						m_CurrentPlayer.CleanHairTexture();
						GetAndShowTextures();
						ShowHead3D();
					}
				}
			}
			else
			{
				radioHair.BackColor = Color.Transparent;
			}
		} // End of generic hair groups radio buttons event handler.

		private void comboHeadband_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The headband group uses GenericHead.c_HeadbendModels for both its button and its
			// combo.
			comboHair_SelectedIndexChanged(sender, GenericHead.c_HeadbendModels);
		}

		/// <summary>
		/// Generic events handlers for hair groups combos.
		/// Method addapted for all the Hair groups.
		/// Parameter: sender: combo of hair models; hairMap = e.g. c_AfroModels, where hair models are stored.
		/// </summary>
		private void comboHair_SelectedIndexChanged(object sender, int[] hairMap)
		{
			ComboBox comboHair = (ComboBox)sender;
			// A cleared combo (index -1) leaves the stored hair code untouched.
			if (m_GenericAppearanceSema && comboHair.SelectedIndex >= 0)
			{
				m_CurrentPlayer.m_hairtypecode = hairMap[comboHair.SelectedIndex];
				m_CurrentPlayer.m_hairtypegeometrycode = m_CurrentPlayer.m_hairtypecode;	// Important: the hair's geometry has to change everytime the hair type changes
				// The below code force all the radio buttons controlling the far hair to be in sync with the hair selected at the hair combo boxes.
				m_FarHairButtons[GenericHead.c_LowHair[m_CurrentPlayer.m_hairtypecode]].Checked = true;
				if (m_GenericAppearanceSema && (checkShow3D.Checked | checkShowTexures.Checked) && !m_CurrentPlayer.HasSpecificHeadModel)
				{
					// Clean hair texture when the hair changes.
					m_CurrentPlayer.CleanHairTexture();
					GetAndShowTextures();
					ShowHead3D();
				}
			}
		} // End of generic hair group combo boxes event handler.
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
		/// Hair Color events.
		/// </summary>
		private void domainHairColor_SelectedItemChanged(object sender, System.EventArgs e)
		{
			if(m_GenericAppearanceSema)
			{
				m_CurrentPlayer.m_haircolorcode = domainHairColor.SelectedIndex;
				// Hair colour and facial hair type feed the generated photo, so the photo is
				// rebuilt only when the player has no photo of his own.
				if (!m_CurrentPlayer.m_HasSpecificPhoto)
				{
					viewer2DPlayerGui.Picture = m_CurrentPlayer.GetPhoto();
				}
				if ((checkShow3D.Checked | checkShowTexures.Checked) && !m_CurrentPlayer.HasSpecificHeadModel)
				{
					// Clean hair texture when the hair color changes.
					m_CurrentPlayer.CleanHairTexture();
					GetAndShowTextures();
					ShowHead3D();
				}
			}
		}

		/// <summary>
		/// Skin Type and Skin Color events.
		/// </summary>
		private void comboSkintype_SelectedIndexChanged(object sender, System.EventArgs e)
		{ 
			if (m_GenericAppearanceSema && comboSkintype.SelectedIndex >= 0)
			{
				m_CurrentPlayer.m_skintypecode = comboSkintype.SelectedIndex;
				if ((checkShow3D.Checked | checkShowTexures.Checked) && !m_CurrentPlayer.HasSpecificHeadModel)
				{
					// Skin type, skin colour and facial hair all clear the face texture, not the
					// hair texture, before the previews are rebuilt.
					m_CurrentPlayer.CleanFaceTexture();
					GetAndShowTextures();
					ShowHead3D();
				}
			}
		}
		private void comboSkinColor_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (m_GenericAppearanceSema && comboSkinColor.SelectedIndex >= 0)
			{
				m_CurrentPlayer.m_facetonecode = comboSkinColor.SelectedIndex;
				// Face tone and skin tone always hold the same code after a change here.
				m_CurrentPlayer.m_skintonecode = m_CurrentPlayer.m_facetonecode;  // Important: skintone has to change everytime there is a facetone change.
				if ((checkShow3D.Checked | checkShowTexures.Checked) && !m_CurrentPlayer.HasSpecificHeadModel)
				{
					m_CurrentPlayer.CleanFaceTexture();
					GetAndShowTextures();
					ShowHead3D();
				}
			}
		}

		/// <summary>
		/// Facial Hair Color, Facial Hair Slect Type and Facial Hair Sideburns events.
		/// </summary>
		private void comboFacialHairColor_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (m_GenericAppearanceSema && comboFacialHairColor.SelectedIndex >= 0)
			{
				m_CurrentPlayer.m_facialhaircolorcode = comboFacialHairColor.SelectedIndex;
				if ((checkShow3D.Checked | checkShowTexures.Checked) && !m_CurrentPlayer.HasSpecificHeadModel)
				{
					m_CurrentPlayer.CleanFaceTexture();
					GetAndShowTextures();
					ShowHead3D();
				}
			}
		}
		private void domainFacialHair_SelectedItemChanged(object sender, System.EventArgs e)
		{
			if(m_GenericAppearanceSema)
			{
				m_CurrentPlayer.m_facialhairtypecode = domainFacialHair.SelectedIndex;
				if (!m_CurrentPlayer.m_HasSpecificPhoto)
				{
					viewer2DPlayerGui.Picture = m_CurrentPlayer.GetPhoto();
				}
				if ((checkShow3D.Checked | checkShowTexures.Checked) && !m_CurrentPlayer.HasSpecificHeadModel)
				{
					m_CurrentPlayer.CleanFaceTexture();
					GetAndShowTextures();
					ShowHead3D();
				}
			}
		}
		private void comboSideburns_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (m_GenericAppearanceSema && comboSideburns.SelectedIndex >= 0)
			{
				m_CurrentPlayer.m_sideburnscode = comboSideburns.SelectedIndex;
				if ((checkShow3D.Checked | checkShowTexures.Checked) && !m_CurrentPlayer.HasSpecificHeadModel)
				{
					m_CurrentPlayer.CleanFaceTexture();
					GetAndShowTextures();
					ShowHead3D();
				}
			}
		}

		/// <summary>
		/// Eyes Color events.
		/// Notes: There are two combo boxes controlling eyes color, kept on the same selection.
		/// </summary>
		private void comboEyescolor_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(m_GenericAppearanceSema && comboEyescolor.SelectedIndex >= 0)
			{
				// Setting the other combo raises its handler, which writes the same index back
				// here. The exchange stops because the index no longer changes, so both combos
				// settle on one selection.
				comboEyesColorSpecific.SelectedIndex = comboEyescolor.SelectedIndex;
				// The combo is zero-based but the stored id is not: position 0 stores id 1, and
				// position 4 stores id 5.
				m_CurrentPlayer.m_eyecolorid = comboEyescolor.SelectedIndex + 1;
				if (m_CurrentPlayer.HasSpecificHeadModel)
				{
					// A player with a specific head model gets his own Id here instead of the
					// colour id.
					m_CurrentPlayer.m_eyecolorcode_unused = m_CurrentPlayer.Id;
				}
				else
				{
					m_CurrentPlayer.m_eyecolorcode_unused = m_CurrentPlayer.m_eyecolorid;
				}
				// Eyes texture must always change everytime a color event occurs with even if player HasSpecificHeadModel.
				m_CurrentPlayer.CleanEyesTexture();
				if (checkShow3D.Checked)
				{
					ShowHead3D();
				}
			}
		}

		private void comboEyesColorSpecific_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (m_GenericAppearanceSema)
			{
				// A selection of -1 here is passed on as -1, and comboEyescolor's handler ignores
				// it.
				comboEyescolor.SelectedIndex = comboEyesColorSpecific.SelectedIndex;
			}
		}
		/// <summary>
		/// Bonus type event.
		/// </summary>
		private void comboBonusType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (comboBonusType.SelectedIndex >= 0)
			{
				// The combo position is stored as the bonus type. A cleared combo (index -1) keeps
				// the previous type.
				m_CurrentPlayer.m_bonus_type = comboBonusType.SelectedIndex;
			}
		}

		/// <summary>
		/// Events controlling accessories and shoes of a Player.
		/// </summary>
		private void numericShoesBrand_ValueChanged(object sender, System.EventArgs e)
		{
			// Shoe colour can be edited only for brand 0. For any other brand the preview still
			// uses the last stored colour code.
			numericShoesColor.Enabled = numericShoesBrand.Value == 0;
			m_CurrentPlayer.m_shoetypecode = (int)numericShoesBrand.Value;
			// The shoe preview is redrawn from both stored codes, so the brand must be stored
			// before this call.
			viewer2DShoes.Picture = Shoes.GetShoes(m_CurrentPlayer.m_shoetypecode, m_CurrentPlayer.m_shoecolorcode1);
		}
		private void numericShoesColor_ValueChanged_1(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_shoecolorcode1 = (int)numericShoesColor.Value;
			viewer2DShoes.Picture = Shoes.GetShoes(m_CurrentPlayer.m_shoetypecode, m_CurrentPlayer.m_shoecolorcode1);
		}

		/// <summary>
		///	AccesssoriesTitle events.
		/// </summary>
		private void domainAccessory1_SelectedItemChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_accessoryid1 = domainAccessory1.SelectedIndex;
			// Accessory 0 has no colour swatch, so its picture is hidden. The same rule holds for
			// all five accessory slots.
			pictureColorAcc1.Visible = m_CurrentPlayer.m_accessoryid1 != 0;
		}
		private void domainAccessory2_SelectedItemChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_accessoryid2 = domainAccessory2.SelectedIndex;
			pictureColorAcc2.Visible = m_CurrentPlayer.m_accessoryid2 != 0;
		}
		private void domainAccessory3_SelectedItemChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_accessoryid3 = domainAccessory3.SelectedIndex;
			pictureColorAcc3.Visible = m_CurrentPlayer.m_accessoryid3 != 0;
		}
		private void domainAccessory4_SelectedItemChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_accessoryid4 = domainAccessory4.SelectedIndex;
			pictureColorAcc4.Visible = m_CurrentPlayer.m_accessoryid4 != 0;
		}
		private void domainAccessory5_SelectedItemChanged(object sender, System.EventArgs e)
		{
			m_CurrentPlayer.m_accessoryid5 = domainAccessory5.SelectedIndex;
			pictureColorAcc5.Visible = m_CurrentPlayer.m_accessoryid5 != 0;
		}
	}
}
