/*
 * Keeps the player being edited in sync with the form's controls: each event handler copies one
 * control's value into a field of m_CurrentPlayer as soon as the user changes it, and some
 * handlers also refresh dependent displays. The skill sliders rewrite their labels and recompute
 * the physical skills mean, using m_AttributesSema as a shared flag so the mean is written back
 * only when no other update holds the flag. Identifier, head model, texture and photo handlers
 * call into FifaEnvironment and the Player object and then reload the face or picture views.
 * PlayerForm_Load sets m_IsLoaded before Preset runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Odbc;
using FifaLibrary09;
using FifaControls09;

namespace ManagerMaster
{
    public partial class PlayerForm : System.Windows.Forms.Form
    {
        //
        // PHYSICAL SKILLS
        //
        private void trackSprintSpeed_ValueChanged(object sender, EventArgs e)
        {
            // The slider value is copied into the player before the mean is recomputed below, so
            // ComputeMeanAttributes already sees the new sprint speed.
            m_CurrentPlayer.m_sprintspeed = trackSprintSpeed.Value;
            // Keeps only the caption before the first space and then appends the value, so "Sprint
            // 70" becomes "Sprint" and then "Sprint 85". The label text must contain a space,
            // because IndexOf returns -1 otherwise and Substring(0, -1) throws
            // ArgumentOutOfRangeException.
            labelSprintSpeed.Text = labelSprintSpeed.Text.Substring(0, labelSprintSpeed.Text.IndexOf(' '));
            labelSprintSpeed.Text += " " + m_CurrentPlayer.m_sprintspeed.ToString();
            // The flag is true only when no other update holds it. Clearing it while
            // numericPhysicalSkills is assigned means any handler that checks the flag during that
            // write sees it as false. Setting it back afterwards lets the next slider move
            // recompute the mean again. When the flag is already false, the label still updates
            // but the mean is left alone.
            if (m_AttributesSema == true)
            {
                m_AttributesSema = false;
                numericPhysicalSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(4);
                m_AttributesSema = true;
            }
        }

        private void trackStamina_ValueChanged(object sender, EventArgs e)
        {
            // Same pattern as sprint speed: store the value, rewrite the label after its first
            // space, then refresh the mean under the flag.
            m_CurrentPlayer.m_stamina = trackStamina.Value;
            labelStamina.Text = labelStamina.Text.Substring(0, labelStamina.Text.IndexOf(' '));
            labelStamina.Text += " " + m_CurrentPlayer.m_stamina.ToString();
            if (m_AttributesSema == true)
            {
                m_AttributesSema = false;
                numericPhysicalSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(4);
                m_AttributesSema = true;
            }
        }

        private void trackStrength_ValueChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_strength = trackStrength.Value;
            labelStrength.Text = labelStrength.Text.Substring(0, labelStrength.Text.IndexOf(' '));
            labelStrength.Text += " " + m_CurrentPlayer.m_strength.ToString();
            if (m_AttributesSema == true)
            {
                m_AttributesSema = false;
                numericPhysicalSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(4);
                m_AttributesSema = true;
            }
        }


        private void trackReactions_ValueChanged(object sender, EventArgs e)
        {
            // Stores reactions and refreshes the same mean, passing the same argument 4 as the
            // other sliders in this file.
            m_CurrentPlayer.m_reactions = trackReactions.Value;
            labelReactions.Text = labelReactions.Text.Substring(0, labelReactions.Text.IndexOf(' '));
            labelReactions.Text += " " + m_CurrentPlayer.m_reactions.ToString();
            if (m_AttributesSema == true)
            {
                m_AttributesSema = false;
                numericPhysicalSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(4);
                m_AttributesSema = true;
            }
        }

        private void trackTactical_ValueChanged(object sender, EventArgs e)
        {
            // Tactical awareness follows the same store, relabel and recompute steps.
            m_CurrentPlayer.m_tacticalawareness = trackTactical.Value;
            labelTactical.Text = labelTactical.Text.Substring(0, labelTactical.Text.IndexOf(' '));
            labelTactical.Text += " " + m_CurrentPlayer.m_tacticalawareness.ToString();
            if (m_AttributesSema == true)
            {
                m_AttributesSema = false;
                numericPhysicalSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(4);
                m_AttributesSema = true;
            }
        }

        private void trackPotential_ValueChanged(object sender, EventArgs e)
        {
            // The local p is the same object as m_CurrentPlayer, so writing p.m_potential changes
            // the edited player directly.
            Player p = m_CurrentPlayer;
            p.m_potential = trackPotential.Value;
            labelPotential.Text = labelPotential.Text.Substring(0, labelPotential.Text.IndexOf(' '));
            labelPotential.Text += " " + p.m_potential.ToString();
            if (m_AttributesSema == true)
            {
                m_AttributesSema = false;
                numericPhysicalSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(4);
                m_AttributesSema = true;
            }
        }


        private void trackPlayerComposure_ValueChanged(object sender, EventArgs e)
        {
            // Composure uses the same label format, so this label's text also needs a space before
            // the number.
            m_CurrentPlayer.m_playercomposure = trackPlayerComposure.Value;
            labelPlayerComposure.Text = labelPlayerComposure.Text.Substring(0, labelPlayerComposure.Text.IndexOf(' '));
            labelPlayerComposure.Text += " " + m_CurrentPlayer.m_playercomposure.ToString();
            if (m_AttributesSema == true)
            {
                m_AttributesSema = false;
                numericPhysicalSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(4);
                m_AttributesSema = true;
            }
        }

        //
        // GENERAL
        //

        private void numericPlayerId_ValueChanged(object sender, EventArgs e)
        {
            // NumericUpDown.Value is a decimal, so it is cast to int before it is compared with
            // the player's Id.
            int NewId = (int)numericPlayerId.Value;
            // Handles the echo from the else branch below: setting the control back to the current
            // Id raises this event again, and this return stops that second call.
            if ( NewId == m_CurrentPlayer.Id )
                return;
            // Search to se if it is unique...
            if (FifaEnvironment.Players.SearchId(NewId) == null)
            {
                // The collection is re-keyed first, and only then does the player update its own
                // data. SearchId has just returned null, so NewId is free at this point.
                FifaEnvironment.Players.ChangeId(m_CurrentPlayer, NewId);
                m_CurrentPlayer.ChangeId();
                // The asset id always follows the player id after a successful change. The cached
                // face and hair textures are then cleared so that LoadPlayerFace and GetPhoto
                // build their results again under the new id.
                m_CurrentPlayer.m_assetid = NewId;
                m_CurrentPlayer.CleanFaceTexture();
                m_CurrentPlayer.CleanHairTexture();
                LoadPlayerFace();
                viewer2DPhoto.Picture = m_CurrentPlayer.GetPhoto();
            }
            else
            {
                // The id is already taken. The user sees the message and the control is reset to
                // the old Id, which re-enters this handler and exits at the equality check.
                FifaEnvironment.UserMessages.ShowMessage((int)Message.Id.UniqueIdProblemPlayers);
                numericPlayerId.Value = m_CurrentPlayer.Id;
            }
        }

        private void buttonGetId_Click(object sender, EventArgs e)
        {
            // GetNewId returns -1 when it cannot supply a free id, which is reported as too many
            // players.
            int NewId = FifaEnvironment.Players.GetNewId();
            if (NewId == -1)
            {
                // The player and the control are left unchanged in this case.
                FifaEnvironment.UserMessages.ShowMessage((int )(Message.Id.TooManyPlayers));
            }
            else
                numericPlayerId.Value = NewId;
        }

        private void textFirstName_TextChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_firstname = textFirstName.Text;
            // Passes the player again to pickUpControl after every keystroke, so whatever it shows
            // from the names follows the edit.
            pickUpControl.SwitchObject(m_CurrentPlayer);
        }

        private void textSurname_TextChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_surname = textSurname.Text;
            pickUpControl.SwitchObject(m_CurrentPlayer);
        }

        private void comboCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selection can be null, for example when the combo is cleared, which the else
            // branch handles.
            Country c = (Country )comboCountry.SelectedItem;
            if (c != null)
            {
                m_CurrentPlayer.m_nationality = c.Id;
                // The stored Country comes from a lookup by id rather than from the selected item,
                // so m_Country is whatever SearchCountry returns for c.Id.
                m_CurrentPlayer.m_Country = FifaEnvironment.Countries.SearchCountry(m_CurrentPlayer.m_nationality);
            }
            else
            {
                // With nothing selected, the player falls back to the first country in
                // FifaEnvironment.Countries, and m_nationality is taken from that same object.
                // This keeps the id and the object in agreement, and it needs the list to be
                // non-empty.
                m_CurrentPlayer.m_Country = FifaEnvironment.Countries[0] as Country;
                m_CurrentPlayer.m_nationality = m_CurrentPlayer.m_Country.Id;
            }
        }

        private void dateBirthDate_ValueChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_birthdate = dateBirthDate.Value;
        }

        private void comboPreferredPosition_SelectedItemChanged(object sender, EventArgs e)
        {
            // The list index is stored as is, so the order of the combo items must match the
            // position codes.
            m_CurrentPlayer.m_preferredposition1 = comboPreferredPosition.SelectedIndex;
        }

        private void numericHeight_ValueChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_height = (int )numericHeight.Value;
        }

        private void numericWeight_ValueChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_weight = (int)numericWeight.Value;
        }

        private void domainLegs_SelectedItemChanged(object sender, EventArgs e)
        {
            // Like the other domain controls here, this stores the zero-based SelectedIndex
            // directly as the code.
            m_CurrentPlayer.m_legs = domainLegs.SelectedIndex;
        }

        private void domainBody_SelectedItemChanged(object sender, EventArgs e)
        {
            // The same index is written to both body fields, so the two values always match after
            // this edit.
            m_CurrentPlayer.m_bodytypecode = domainBody.SelectedIndex;
            m_CurrentPlayer.m_bodysizecode_unused = m_CurrentPlayer.m_bodytypecode;
        }

        private void domainPreferredFoot_SelectedItemChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_preferredfoot = domainPreferredFoot.SelectedIndex;
        }

        private void domainWeakFootAbility_SelectedItemChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_weakfootability = domainWeakFootAbility.SelectedIndex;
        }

        private void domainSleeves_SelectedItemChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_jerseysleevelengthcode = domainSleeves.SelectedIndex;
            // Mirrors the sleeve code into the second field, in the same way domainBody keeps its
            // two body fields equal.
            m_CurrentPlayer.m_sleevelength_unused = m_CurrentPlayer.m_jerseysleevelengthcode;
        }

        private void domainSocks_SelectedItemChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_socks = domainSocks.SelectedIndex;
        }
        
        private void textJerseyName_TextChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_jerseyname = textJerseyName.Text;
        }

        private void pictureColorAcc1_Click(object sender, EventArgs e)
        {
            // Accessory colours are stored one-based, while the selector uses zero-based palette
            // indexes. A stored 3 opens with index 2 preselected, and choosing index 0 stores 1.
            FifaControls09.ColorSelector selector = new FifaControls09.ColorSelector(c_AccPalette, m_CurrentPlayer.m_accessorycolor1 - 1);
            if (selector.ShowDialog() == DialogResult.OK)
            {
                // The value is written only when the dialog returns OK. With any other result the
                // player and the swatch keep their old colour.
                m_CurrentPlayer.m_accessorycolor1 = selector.SelectedIndex + 1;
                pictureColorAcc1.BackColor = selector.SelectedColor;
            }
            // Dispose runs after the dialog whatever result it returned, releasing the dialog's
            // resources.
            selector.Dispose();
        }

        private void pictureColorAcc2_Click(object sender, EventArgs e)
        {
            // Same one-based to zero-based conversion as accessory colour 1, with the swatch
            // updated only on OK.
            FifaControls09.ColorSelector selector = new FifaControls09.ColorSelector(c_AccPalette, m_CurrentPlayer.m_accessorycolor2 - 1);
            if (selector.ShowDialog() == DialogResult.OK)
            {
                m_CurrentPlayer.m_accessorycolor2 = selector.SelectedIndex + 1;
                pictureColorAcc2.BackColor = selector.SelectedColor;
            }
            selector.Dispose();
        }

        private void pictureColorAcc3_Click(object sender, EventArgs e)
        {
            FifaControls09.ColorSelector selector = new FifaControls09.ColorSelector(c_AccPalette, m_CurrentPlayer.m_accessorycolor3 - 1);
            if (selector.ShowDialog() == DialogResult.OK)
            {
                m_CurrentPlayer.m_accessorycolor3 = selector.SelectedIndex + 1;
                pictureColorAcc3.BackColor = selector.SelectedColor;
            }
            selector.Dispose();
        }

        private void pictureColorAcc4_Click(object sender, EventArgs e)
        {
            FifaControls09.ColorSelector selector = new FifaControls09.ColorSelector(c_AccPalette, m_CurrentPlayer.m_accessorycolor4 - 1);
            if (selector.ShowDialog() == DialogResult.OK)
            {
                m_CurrentPlayer.m_accessorycolor4 = selector.SelectedIndex + 1;
                pictureColorAcc4.BackColor = selector.SelectedColor;
            }
            selector.Dispose();
        }

        private void pictureColorAcc5_Click(object sender, EventArgs e)
        {
            FifaControls09.ColorSelector selector = new FifaControls09.ColorSelector(c_AccPalette, m_CurrentPlayer.m_accessorycolor5 - 1);
            if (selector.ShowDialog() == DialogResult.OK)
            {
                m_CurrentPlayer.m_accessorycolor5 = selector.SelectedIndex + 1;
                pictureColorAcc5.BackColor = selector.SelectedColor;
            }
            selector.Dispose();
        }

        private void numericShoes_ValueChanged(object sender, EventArgs e)
        {
            // The colour control is enabled only when the brand value is 0.
            numericShoesColor.Enabled = numericShoesBrand.Value == 0; 
            m_CurrentPlayer.m_shoetypecode = (int)numericShoesBrand.Value;
            // The preview is rebuilt from both the type code and the current colour code, so it
            // changes whichever of the two is edited.
            viewer2DShoes.Picture = Shoes.GetShoes(m_CurrentPlayer.m_shoetypecode, m_CurrentPlayer.m_shoecolorcode1);
        }

        private void numericShoesColor_ValueChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_shoecolorcode1 = (int)numericShoesColor.Value;
            // The colour handler rebuilds the same preview, using the type code already stored by
            // numericShoes_ValueChanged.
            viewer2DShoes.Picture = Shoes.GetShoes(m_CurrentPlayer.m_shoetypecode, m_CurrentPlayer.m_shoecolorcode1);
        }

        private void comboSignFor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Item 0 stands for no team. It clears the team reference and stores id 0.
            if (comboSignFor.SelectedIndex == 0)
            {
                m_CurrentPlayer.m_WouldSignTeam = null;
                m_CurrentPlayer.m_wouldsignfor = 0;
            }
            else
            {
                // If the selected item is not a Team, the reference becomes null and
                // m_wouldsignfor keeps its previous value, because the id is copied only when the
                // cast succeeds.
                m_CurrentPlayer.m_WouldSignTeam = comboSignFor.SelectedItem as Team;
                if (m_CurrentPlayer.m_WouldSignTeam != null)
                    m_CurrentPlayer.m_wouldsignfor = m_CurrentPlayer.m_WouldSignTeam.Id;
            }
        }

        private void comboNotSignFor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same scheme as comboSignFor: index 0 clears both fields, and any other index stores
            // the Team and its Id.
            if (comboNotSignFor.SelectedIndex == 0)
            {
                m_CurrentPlayer.m_WouldNotSignTeam = null;
                m_CurrentPlayer.m_wouldnotsignfor = 0;
            }
            else
            {
                m_CurrentPlayer.m_WouldNotSignTeam = comboNotSignFor.SelectedItem as Team;
                if (m_CurrentPlayer.m_WouldNotSignTeam != null)
                    m_CurrentPlayer.m_wouldnotsignfor = m_CurrentPlayer.m_WouldNotSignTeam.Id;
            }
        }

        private void numericRetirementAge_ValueChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_retirementage = (int)numericRetirementAge.Value;
        }

        private void numericLearningSpeed_ValueChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_learningspeed = (int )numericLearningSpeed.Value;
        }

        private void domainInternationalReputation_SelectedItemChanged(object sender, EventArgs e)
        {
            // The stored value is the index plus one, so the first entry gives reputation 1 and
            // the fifth gives 5. Development type and style below use the same offset.
            m_CurrentPlayer.m_internationalreputation = domainInternationalReputation.SelectedIndex + 1;
        }

        private void domainDevelopmentType_SelectedItemChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_developmenttypecode = domainDevelopmentType.SelectedIndex + 1;
        }

        private void domainDevelopmentStyle_SelectedItemChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_developmentstylecode = domainDevelopmentStyle.SelectedIndex + 1;
        }

        private void domainPlayingStyle_SelectedItemChanged(object sender, EventArgs e)
        {
            // Unlike the three controls above, the playing style stores the raw zero-based index.
            m_CurrentPlayer.m_playingstyle = domainPlayingStyle.SelectedIndex;
        }
        
        private void numericCelebration_ValueChanged(object sender, System.EventArgs e)
        {
            m_CurrentPlayer.m_celebration = (int )numericCelebration.Value;
        }

        private void checkFlexible_CheckedChanged(object sender, EventArgs e)
        {
            // Each check box handler from here on copies the Checked state into one boolean field
            // of the player, with no further checks or refreshes.
            m_CurrentPlayer.m_flexibility = checkFlexible.Checked;
        }

        private void checkInjuryProne_CheckedChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_injuryprone = checkInjuryProne.Checked;
        }

        private void checkAdaptability_CheckedChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_adaptability = checkAdaptability.Checked;
        }

        private void checkAmbition_CheckedChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_ambition = checkAmbition.Checked;
        }

        private void checkFansFavourite_CheckedChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_fansfavourite = checkFansFavourite.Checked;
        }

        private void checkHighClubIdentification_CheckedChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_highclubidentification = checkHighClubIdentification.Checked;
        }

        private void checkLowClubIdentification_CheckedChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_lowclubidentification = checkLowClubIdentification.Checked;
        }

        private void checkMediaDarling_CheckedChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_mediadarling = checkMediaDarling.Checked;
        }

        private void checkScandalProne_CheckedChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_scandalprone = checkScandalProne.Checked;
        }

        private void checkHighTraining_CheckedChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_hightrainingworkrate = checkHighTraining.Checked;
        }

        private void checkLowTraining_CheckedChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_lowtrainingworkrate = checkLowTraining.Checked;
        }

        private void checkInflexible_CheckedChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_inflexible = checkInflexible.Checked;
        }

        private void checkLeadership_CheckedChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_leadership = checkLeadership.Checked;
        }

        private void checkLowconcentration_CheckedChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_lowconcentration = checkLowconcentration.Checked;
        }

        private void checkStaysongoalline_CheckedChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_staysongoalline = checkStaysongoalline.Checked;
        }

        private void checkRushesoutofgoal_CheckedChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_rushesoutofgoals = checkRushesoutofgoal.Checked;
        }

        private void checkPuncher_CheckedChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_puncher = checkPuncher.Checked;
        }

        private void checkPushesupforcorners_CheckedChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_pushesforcorners = checkPushesupforcorners.Checked;
        }

        private void checkSelfish_CheckedChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_selfish = checkSelfish.Checked;
        }

        private void checkLongshottaker_CheckedChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_longshottaker = checkLongshottaker.Checked;
        }

        private void checkDiver_CheckedChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_diver = checkDiver.Checked;
        }

        private void checkHoldsup_CheckedChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_holdsup = checkHoldsup.Checked;
        }

        private void checkLatecrosser_CheckedChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_latecrosser = checkLatecrosser.Checked;
        }

        private void checkEarlycrosser_CheckedChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_earlycrosser = checkEarlycrosser.Checked;
        }

        private void checkPlaymaker_CheckedChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_playmaker = checkPlaymaker.Checked;
        }

        private void checkOnetimepasser_CheckedChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_onetimepasser = checkOnetimepasser.Checked;
        }

        private void checkLongthrows_CheckedChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_longthrows = checkLongthrows.Checked;
        }

        private void checkTechnicaldribbler_CheckedChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_technicaldribbler = checkTechnicaldribbler.Checked;
        }

        private void checkComesforcrosses_CheckedChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_comesforcrosses = checkComesforcrosses.Checked;
        }

        private void checkDivesintotackles_CheckedChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_divesintotackles = checkDivesintotackles.Checked;
        }

        private void checkShowGenericTextures_CheckedChanged(object sender, EventArgs e)
        {
            // Both texture check boxes call the same method, so it can read both boxes each time
            // and show the combination.
            GetAndShowTextures();            
        }

        private void checkShow3D_CheckedChanged(object sender, EventArgs e)
        {
            // Redraws the head view whenever the 3D check box is toggled.
            ShowHead3D();
        }

        private void checkShowTexures_CheckedChanged(object sender, EventArgs e)
        {
            GetAndShowTextures();
        }
        private void buttonImport3DModel_Click(object sender, EventArgs e)
        {
            // The folder is passed by ref so the next browse starts where this one ended. A null
            // file name means nothing usable was chosen, and the player is left unchanged.
            string fileName = FifaEnvironment.BrowseAndCheckModel(ref m_PlayerCurrentFolder);
            if (fileName == null)
                return;
            // The new model is set before LoadPlayerFace so that the view loads the imported head.
            m_CurrentPlayer.SetHeadModel(fileName);
            LoadPlayerFace();
        }

        private void buttonExport3DModel_Click(object sender, EventArgs e)
        {
            // Export is offered only for a player with its own head model, and it does nothing if
            // no file name can be resolved for that model.
            if (m_CurrentPlayer.HasSpecificHeadModel)
            {
                string fileName = m_CurrentPlayer.SpecificHeadModelFileName();
                if (fileName != null)
                {
                    FifaEnvironment.AskAndExportFromZdata(fileName, ref m_PlayerCurrentFolder);
                }
            }
        }

        private void buttonRemove3DModel_Click(object sender, EventArgs e)
        {
            // Only No and Cancel stop the removal. Any other result goes on.
            DialogResult d = FifaEnvironment.UserMessages.ShowMessage((int)Message.Id.DoUWantToChangeObjectModel);
            if (d == DialogResult.No || d == DialogResult.Cancel)
                return;
            if (m_CurrentPlayer.HasSpecificHeadModel)
            {
                // After the player's own model is deleted, GetHeadModel is called again and the
                // face reloaded, so the view shows the model the player now falls back to.
                m_CurrentPlayer.DeleteHeadModel();
                m_CurrentPlayer.GetHeadModel();
                LoadPlayerFace();
            }
        }

        private void listViewPlayingTeams_DoubleClick(object sender, EventArgs e)
        {
            // Acts only on the first selected row, and only when its Tag holds a Team.
            if (listViewPlayingTeams.SelectedItems.Count > 0)
            {
                Team t = listViewPlayingTeams.SelectedItems[0].Tag as Team;
                if (t != null)
                    MainForm.CM08.JumpTo(t);
            }
        }

        private void labelCountry_DoubleClick(object sender, EventArgs e)
        {
            // Each double-click jump checks for null first, so a player with no country or shoes
            // ignores the double-click.
            if (m_CurrentPlayer.m_Country != null)
                MainForm.CM08.JumpTo(m_CurrentPlayer.m_Country);
        }

        private void labelShoes_DoubleClick(object sender, EventArgs e)
        {
            if (m_CurrentPlayer.m_Shoes != null)
                MainForm.CM08.JumpTo(m_CurrentPlayer.m_Shoes);
        }

        private void trackPlayerPositioning_ValueChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_positioning = trackPlayerPositioning.Value;
            labelPlayerPositioning.Text = labelPlayerPositioning.Text.Substring(0, labelPlayerPositioning.Text.IndexOf(' '));
            labelPlayerPositioning.Text += " " + m_CurrentPlayer.m_positioning.ToString();
            if (m_AttributesSema == true)
            {
                m_AttributesSema = false;
                numericPhysicalSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(4);
                m_AttributesSema = true;
            }
        }

        private void PlayerForm_Load(object sender, System.EventArgs e)
        {
            // m_IsLoaded is set before Preset runs, so code reached from Preset already sees the
            // form as loaded.
            m_IsLoaded = true;
            Preset();

        }

        private void toolPhoto_Click(object sender, System.EventArgs e)
        {
            // Takes the current 3D view as a bitmap, makes it transparent through FifaUtil, and
            // then copies the region at (16,15), 224 by 200 pixels, into the top-left 100 by 84
            // pixels of a new 128 by 128 image.
            Bitmap snapshot = viewer3D.Photo();
            Rectangle sourceArea = new Rectangle(16, 15, 224, 200);
            Rectangle photoArea = new Rectangle(0, 0, 100, 84);
            snapshot = FifaUtil.MakeAutoTransparent(snapshot);
            // A new 32bpp ARGB bitmap starts with every pixel at zero, which is fully transparent,
            // so the area outside the 100 by 84 region stays transparent.
            Bitmap photo = new Bitmap(128, 128, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            // The copy shrinks the region from 224 to 100 pixels wide and from 200 to 84 high, so
            // the scale is not the same on both axes.
            FifaUtil.RemapRectangle(snapshot, sourceArea, photo, photoArea);
            m_CurrentPlayer.SetPhoto(photo);
        }

        private void numericAppearancesLeague_ValueChanged(object sender, EventArgs e)
        {
            // Each statistics handler casts the decimal Value to int and stores it in the matching
            // player field.
            m_CurrentPlayer.m_appearances = (int)numericAppearancesLeague.Value;
        }

        private void numericAppearancesCup_ValueChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_appearancescup = (int)numericAppearancesCup.Value;
        }

        private void numericGoalsLeague_ValueChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_goals = (int)numericGoalsLeague.Value;
        }

        private void numericGoalsCup_ValueChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_goalscup = (int )numericGoalsCup.Value;
        }

        private void numericAssistsLeague_ValueChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_assists = (int)numericAssistsLeague.Value;
        }

        private void numericAssistsCup_ValueChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_assistscup = (int)numericAssistsCup.Value;
        }

        private void numericRedCardsLeague_ValueChanged(object sender, EventArgs e)
        {

        }

        private void numericRedCardsCup_ValueChanged(object sender, EventArgs e)
        {

        }

        private void numericYellowCardsLeague_ValueChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_yellowcards = (int)numericYellowCardsLeague.Value;
        }

        private void numericYellowCardsCup_ValueChanged(object sender, EventArgs e)
        {
            // The cup yellow card count is stored in m_yellowcardsinternational.
            m_CurrentPlayer.m_yellowcardsinternational = (int)numericYellowCardsCup.Value;
        }

        private void numericCleanSheets_ValueChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_cleansheets = (int)numericCleanSheets.Value;
        }
        
        private void numericForm_ValueChanged(object sender, EventArgs e)
        {
            // Form, morale and fatigue are stored as plain integers, with no recomputation of any
            // mean or display.
            m_CurrentPlayer.m_form = (int)numericForm.Value;
        }

        private void numericMorale_ValueChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_morale = (int)numericMorale.Value;
        }

        private void numericFatigue_ValueChanged(object sender, EventArgs e)
        {
            m_CurrentPlayer.m_fatigue = (int)numericFatigue.Value;
        }

    }    
}
