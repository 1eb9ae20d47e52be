/*
 * Drives the skills part of the player editor. It loads a player's traits and attribute values
 * into check boxes, sliders and numeric boxes, and writes every slider move straight back into
 * m_CurrentPlayer. Two flags coordinate the updates. While m_AttributesSema is open, moving a
 * slider recomputes its group average, and editing a group average shifts that group's sliders by
 * the same difference; each side closes the flag while it writes to the other, so they don't
 * bounce. m_OverallSema plays the same role for the overall box, which shifts all five group
 * averages, and LoadPlayerSkills closes both flags while it fills the controls.
 */
using System;
using System.Windows.Forms;

using FifaLibrary09;
using FifaControls09;

namespace ManagerMaster
{
    public partial class PlayerForm: Form
    {
        /// <summary>
        /// Refreshes the 3D head preview. When the option is checked, it writes the player's head
        /// model to a file in the temp folder, shows it and sets the 3D tool buttons.
        /// </summary>
        void ShowHead3D()
        {

            // With the option unchecked the viewer is cleared, the 3D tools are disabled and no
            // model file is written.
            if (!checkShow3D.Checked)
            {
                viewer3D.ShowEmpty();
                tool3D.Enabled = false;
                return;
            }


            // The same file name is used for every player, so each call overwrites the previous
            // model; CreateHead3D reports whether a model could be written.
            string filename3d = FifaEnvironment.TempFolder + @"\" + "Player.x";
            bool ok = m_CurrentPlayer.CreateHead3D(filename3d);


            // Only the viewer content depends on this result, because the button states set in
            // both branches are replaced further down.
            if (ok)
            {
                viewer3D.Show3D(filename3d);

                buttonRemove3DModel.Enabled = true;
                buttonExport3DModel.Enabled = true;
            }
            else
            {
                viewer3D.ShowEmpty();

                buttonRemove3DModel.Enabled = false;
                buttonExport3DModel.Enabled = false;
            }

            tool3D.Enabled = true;

            // The final enabled state of export and remove follows HasSpecificHeadModel alone,
            // whatever CreateHead3D returned.
            buttonExport3DModel.Enabled = m_CurrentPlayer.HasSpecificHeadModel;
            buttonRemove3DModel.Enabled = m_CurrentPlayer.HasSpecificHeadModel;

        }

		/// <summary>
		/// Switching to any tab reloads the whole current player into the controls, so each tab
		/// shows the current field values.
		/// </summary>
		private void tabEditPlayer_SelectedIndexChanged(object sender, EventArgs e)
		{
			LoadPlayer(m_CurrentPlayer);
		}
        #region Skills Tab

        /// <summary>
        /// Copies traits, attribute sliders, group averages and the other character values from
        /// m_CurrentPlayer into the controls.
        /// </summary>
        private void LoadPlayerSkills()
		{
			// Each trait flag maps to one check box; opposing pairs such as flexible and
			// inflexible are loaded exactly as stored, with no check here that only one of the
			// pair is set.
			checkFlexible.Checked = m_CurrentPlayer.m_flexibility;
			checkHighClubIdentification.Checked = m_CurrentPlayer.m_highclubidentification;
			checkHighTraining.Checked = m_CurrentPlayer.m_hightrainingworkrate;
			checkLeadership.Checked = m_CurrentPlayer.m_leadership;
			checkMediaDarling.Checked = m_CurrentPlayer.m_mediadarling;
            checkAdaptability.Checked = m_CurrentPlayer.m_adaptability;
            checkFansFavourite.Checked = m_CurrentPlayer.m_fansfavourite;
            checkAmbition.Checked = m_CurrentPlayer.m_ambition;
			checkInflexible.Checked = m_CurrentPlayer.m_inflexible;
			checkLowClubIdentification.Checked = m_CurrentPlayer.m_lowclubidentification;
			checkLowTraining.Checked = m_CurrentPlayer.m_lowtrainingworkrate;
			checkLowconcentration.Checked = m_CurrentPlayer.m_lowconcentration;
			checkScandalProne.Checked = m_CurrentPlayer.m_scandalprone;
            checkInjuryProne.Checked = m_CurrentPlayer.m_injuryprone;
            checkRushesoutofgoal.Checked = m_CurrentPlayer.m_rushesoutofgoals;
			checkStaysongoalline.Checked = m_CurrentPlayer.m_staysongoalline;
            checkPuncher.Checked = m_CurrentPlayer.m_puncher;
			checkPushesupforcorners.Checked = m_CurrentPlayer.m_pushesforcorners;
            checkSelfish.Checked = m_CurrentPlayer.m_selfish;
            checkLongshottaker.Checked = m_CurrentPlayer.m_longshottaker;
            checkDiver.Checked = m_CurrentPlayer.m_diver;
            checkHoldsup.Checked = m_CurrentPlayer.m_holdsup;
			checkEarlycrosser.Checked = m_CurrentPlayer.m_earlycrosser;
            checkLatecrosser.Checked = m_CurrentPlayer.m_latecrosser;
			checkPlaymaker.Checked = m_CurrentPlayer.m_playmaker;
            checkOnetimepasser.Checked = m_CurrentPlayer.m_onetimepasser;
            checkLongthrows.Checked = m_CurrentPlayer.m_longthrows;
            checkTechnicaldribbler.Checked = m_CurrentPlayer.m_technicaldribbler;
            checkComesforcrosses.Checked = m_CurrentPlayer.m_comesforcrosses;
            checkDivesintotackles.Checked = m_CurrentPlayer.m_divesintotackles;

			#region Player attributes
            // With this gate closed, each slider assignment below still fires its handler, which
            // writes the value to the player and refreshes its label, but skips recomputing the
            // group average; the five group boxes set afterwards likewise do not shift any
            // sliders.
            m_AttributesSema = false;

            // A slider that already shows the stored value raises no change event, so its label
            // keeps its current text.
            trackAcceleration.Value = m_CurrentPlayer.m_acceleration;
            trackAggression.Value = m_CurrentPlayer.m_aggression;
            trackBallControl.Value = m_CurrentPlayer.m_ballcontrol;
            trackCrossing.Value = m_CurrentPlayer.m_crossing;
            trackDiving.Value = m_CurrentPlayer.m_gkdiving;
            trackDribbling.Value = m_CurrentPlayer.m_dribbling;
            trackFinishing.Value = m_CurrentPlayer.m_finishing;
            trackFreeKick.Value = m_CurrentPlayer.m_freekicks;
            trackHandling.Value = m_CurrentPlayer.m_handling;
            trackHeading.Value = m_CurrentPlayer.m_heading;
            trackLongPassing.Value = m_CurrentPlayer.m_longpassing;
            trackLongShot.Value = m_CurrentPlayer.m_longshotaccuracy;
            trackMarking.Value = m_CurrentPlayer.m_marking;
            trackPlayerComposure.Value = m_CurrentPlayer.m_playercomposure;
            trackPlayerPositioning.Value = m_CurrentPlayer.m_positioning;
            trackPositioning.Value = m_CurrentPlayer.m_gkpositioning;
            trackPotential.Value = m_CurrentPlayer.m_potential;
            trackReactions.Value = m_CurrentPlayer.m_reactions;
            trackTactical.Value = m_CurrentPlayer.m_tacticalawareness;
            trackStrength.Value = m_CurrentPlayer.m_strength;
            trackReflexes.Value = m_CurrentPlayer.m_reflexes;
            trackShortPassing.Value = m_CurrentPlayer.m_shortpassing;
            trackShotPower.Value = m_CurrentPlayer.m_shotpower;
            trackSprintSpeed.Value = m_CurrentPlayer.m_sprintspeed;
            trackStamina.Value = m_CurrentPlayer.m_stamina;
            trackTackling.Value = m_CurrentPlayer.m_tackling;

			// The overall slider's handler is not gated, so this writes m_overallrating back
			// unchanged and updates its label.
			trackOverallrating.Value = m_CurrentPlayer.m_overallrating;

            // The averages are computed after all sliders are set, from the player's fields;
            // indexes 0 to 4 pair with goalkeeper, defensive, midfielder, attacking and physical,
            // matching the group handlers below.
            numericGoalkeeperSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(0);
            numericDefensiveSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(1);
            numericMidfielderSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(2);
            numericAttackingSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(3);
            numericPhysicalSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(4);

            // Reopened so that later user edits cascade between sliders and group boxes again.
            m_AttributesSema = true;
            #endregion

            #region Other character attributes
            // With this gate closed, setting numericRandomize neither shifts the five group
            // averages nor moves the overall rating slider, so the player's m_overallrating keeps
            // the value loaded above.
            m_OverallSema = false;
            // The overall box shows the player's average role attribute, not m_overallrating; the
            // two can differ after loading.
            numericRandomize.Value = m_CurrentPlayer.GetAverageRoleAttribute();
            numericRetirementAge.Value = m_CurrentPlayer.m_retirementage;
            numericCelebration.Value = m_CurrentPlayer.m_celebration;
            numericLearningSpeed.Value = m_CurrentPlayer.m_learningspeed;

            // Styles above 12 are written back to the player as 12 before the index is selected,
            // so the stored value changes just by loading.
            if (m_CurrentPlayer.m_playingstyle > 12)
                m_CurrentPlayer.m_playingstyle = 12;

            domainPlayingStyle.SelectedIndex = m_CurrentPlayer.m_playingstyle;
            // The stored codes start at 1 while list indexes start at 0; for example, reputation 3
            // selects index 2.
            domainInternationalReputation.SelectedIndex = m_CurrentPlayer.m_internationalreputation-1;
            domainDevelopmentType.SelectedIndex = m_CurrentPlayer.m_developmenttypecode-1;
            domainDevelopmentStyle.SelectedIndex = m_CurrentPlayer.m_developmentstylecode-1;
            // Reopened so a user change to the overall box shifts the group averages.
            m_OverallSema = true;

            #endregion

        }
		#endregion


		/// <summary>
		/// Asks for confirmation, then replaces the player's attributes with random ones for the
		/// given level and reloads the tab.
		/// </summary>
		private void RandomizeAttributes(int level)
		{
			// Message 13 is a yes/no style prompt; any answer other than No or Cancel goes ahead.
			DialogResult r = FifaEnvironment.UserMessages.ShowMessage(13);

			if (r == DialogResult.No || r == DialogResult.Cancel)
				return;


            // The player object changes before any control is touched, so the sliders are stale
            // until the reload below.
            m_CurrentPlayer.RandomizeAttributes(level);

			// Both gates are closed during the reload, so the new values are shown as generated
			// and are not shifted again by the group handlers.
			LoadPlayerSkills();

		}

		/// <summary>
		/// The seven randomize buttons pass levels 0 to 6 in order, from poor up to superstar.
		/// </summary>
		private void buttonRandomPoor_Click(object sender, EventArgs e)
		{
			RandomizeAttributes(0);
		}

		private void buttonRandomBelowAvg_Click(object sender, EventArgs e)
		{
			RandomizeAttributes(1);
		}

		private void buttonRandomAverage_Click(object sender, EventArgs e)
		{
			RandomizeAttributes(2);
		}

		private void buttonRandomAboveAvg_Click(object sender, EventArgs e)
		{
			RandomizeAttributes(3);
		}

		private void buttonRandomGood_Click(object sender, EventArgs e)
		{
			RandomizeAttributes(4);
		}

		private void buttonRandomVeryGood_Click(object sender, EventArgs e)
		{
			RandomizeAttributes(5);
		}

		private void buttonRandomSuperstar_Click(object sender, EventArgs e)
		{
			RandomizeAttributes(6);
		}

		/// <summary>
		/// Turns a change of the overall box into a shift of all five group averages, and through
		/// them of their sliders.
		/// </summary>
		private void numericRandomize_ValueChanged(object sender, EventArgs e)
		{
            if (m_OverallSema)
            {
                // Closing the gate keeps any change triggered below from re-entering this handler.
                m_OverallSema = false;

                int newvalue = (int)numericRandomize.Value;
                // The overall rating slider, and through its handler the player's
                // m_overallrating, take the value set here.
                trackOverallrating.Value = newvalue;
                // The old value is read from the player before any group moves; for example, box
                // 70 against an average of 65 gives diff 5, so each group is asked to rise by 5.
                int oldvalue = m_CurrentPlayer.GetAverageRoleAttribute();

                int diff = (newvalue - oldvalue);

                // The gate must be reopened before this early return, or every later edit of the
                // box would be ignored.
                if (diff == 0) { m_OverallSema = true; return; }

                // Each group average moves by the same diff and is kept within its minimum and 99,
                // e.g. 97 + 5 gives 99 and 3 - 5 gives 0. Setting a group value fires that group's
                // handler, which shifts its sliders and so the player's fields, because
                // m_AttributesSema is not closed here.
                if (numericGoalkeeperSkills.Value + diff < numericGoalkeeperSkills.Minimum)
                    numericGoalkeeperSkills.Value = numericGoalkeeperSkills.Minimum;
                else if (numericGoalkeeperSkills.Value + diff < 100)
                    numericGoalkeeperSkills.Value += diff;
                else
                    numericGoalkeeperSkills.Value = 99;


                // Same shift and clamp as the goalkeeper group; each group is clamped on its own,
                // so groups near a limit move less than others.
                if (numericDefensiveSkills.Value + diff < numericDefensiveSkills.Minimum)
                    numericDefensiveSkills.Value = numericDefensiveSkills.Minimum;
                else if (numericDefensiveSkills.Value + diff < 100)
                    numericDefensiveSkills.Value += diff;
                else
                    numericDefensiveSkills.Value = 99;

                if (numericMidfielderSkills.Value + diff < numericMidfielderSkills.Minimum)
                    numericMidfielderSkills.Value = numericMidfielderSkills.Minimum;
                else if (numericMidfielderSkills.Value + diff < 100)
                    numericMidfielderSkills.Value += diff;
                else
                    numericMidfielderSkills.Value = 99;

                if (numericAttackingSkills.Value + diff < numericAttackingSkills.Minimum)
                    numericAttackingSkills.Value = numericAttackingSkills.Minimum;
                else if (numericAttackingSkills.Value + diff < 100)
                    numericAttackingSkills.Value += diff;
                else
                    numericAttackingSkills.Value = 99;

                if (numericPhysicalSkills.Value + diff < numericPhysicalSkills.Minimum)
                    numericPhysicalSkills.Value = numericPhysicalSkills.Minimum;
                else if (numericPhysicalSkills.Value + diff < 100)
                    numericPhysicalSkills.Value += diff;
                else
                    numericPhysicalSkills.Value = 99;

                // Reopened only after all five groups have moved, so the slider and group cascades
                // above finish first.
                m_OverallSema = true;
            }
		}


		#region Player Skills Changes Events
		/// <summary>
		/// Shifts every goalkeeper slider by the difference between the requested value and the
		/// player's current goalkeeper mean.
		/// </summary>
		private void numericGoalkeeperSkills_ValueChanged(object sender, EventArgs e)
		{
			if (m_AttributesSema)
			{
                // Closing the gate makes the slider handlers skip recomputing this box, so the box
                // keeps exactly the typed value, even when clamping stops a slider short of the
                // full shift.
                m_AttributesSema = false;

                int newvalue = (int)numericGoalkeeperSkills.Value;
                // The mean is taken before any slider moves; each slider assignment below writes
                // its field at once, so taking it later would shrink the difference.
                int oldvalue = m_CurrentPlayer.ComputeMeanAttributes(0);

			    int diff = (newvalue - oldvalue);

                int tmp = trackPositioning.Value + diff;
				// Each slider stays within 1 to 99; for example, 97 + 5 gives 99 and 3 - 5 gives
				// 1, so the group's real mean can end up off from the typed value.
				tmp = tmp < 1 ? 1 : (tmp > 99 ? 99 : tmp);
				trackPositioning.Value = tmp;
				
                tmp = trackDiving.Value + diff;
				tmp = tmp < 1 ? 1 : (tmp > 99 ? 99 : tmp);
				trackDiving.Value = tmp;

                tmp = trackHandling.Value + diff;
				tmp = tmp < 1 ? 1 : (tmp > 99 ? 99 : tmp);
				trackHandling.Value = tmp;

                tmp = trackReflexes.Value + diff;
				tmp = tmp < 1 ? 1 : (tmp > 99 ? 99 : tmp);
				trackReflexes.Value = tmp;

				m_AttributesSema = true;
			}
		}

		/// <summary>
		/// Shifts heading, aggression, tackling and marking by the difference from the player's
		/// defensive mean, clamped to 1 to 99.
		/// </summary>
		private void numericDefensiveSkills_ValueChanged(object sender, EventArgs e)
		{
			if (m_AttributesSema)
			{
                m_AttributesSema = false;

                int newvalue = (int)numericDefensiveSkills.Value;
                // Read before the sliders move, for the same reason as in the goalkeeper handler.
                int oldvalue = m_CurrentPlayer.ComputeMeanAttributes(1);

                int diff = (newvalue - oldvalue);

				int tmp = trackHeading.Value + diff;
				tmp = tmp < 1 ? 1 : (tmp > 99 ? 99 : tmp);
                trackHeading.Value = tmp;

                tmp = trackAggression.Value + diff;
                tmp = tmp < 1 ? 1 : (tmp > 99 ? 99 : tmp);
                trackAggression.Value = tmp;

                tmp = trackTackling.Value + diff;
                tmp = tmp < 1 ? 1 : (tmp > 99 ? 99 : tmp);
                trackTackling.Value = tmp;

                tmp = trackMarking.Value + diff;
                tmp = tmp < 1 ? 1 : (tmp > 99 ? 99 : tmp);
                trackMarking.Value = tmp;

                m_AttributesSema = true;
			}
		}

		/// <summary>
		/// Shifts short passing, long passing, crossing and ball control by the difference from the
		/// player's midfielder mean, clamped to 1 to 99.
		/// </summary>
		private void numericMidfielderSkills_ValueChanged(object sender, EventArgs e)
		{
			if (m_AttributesSema)
			{
                m_AttributesSema = false;

                int newvalue = (int)numericMidfielderSkills.Value;
                int oldvalue = m_CurrentPlayer.ComputeMeanAttributes(2);

                int diff = (newvalue - oldvalue);

                int tmp = trackShortPassing.Value + diff;
				tmp = tmp < 1 ? 1 : (tmp > 99 ? 99 : tmp);
				trackShortPassing.Value = tmp;
				
                tmp = trackLongPassing.Value + diff;
				tmp = tmp < 1 ? 1 : (tmp > 99 ? 99 : tmp);
				trackLongPassing.Value = tmp;

                tmp = trackCrossing.Value + diff;
                tmp = tmp < 1 ? 1 : (tmp > 99 ? 99 : tmp);
				trackCrossing.Value = tmp;

                tmp = trackBallControl.Value + diff;
				tmp = tmp < 1 ? 1 : (tmp > 99 ? 99 : tmp);
				trackBallControl.Value = tmp;

				m_AttributesSema = true;
			}
		}

		/// <summary>
		/// Shifts the five attacking sliders, from finishing to dribbling, by the difference from
		/// the player's attacking mean, clamped to 1 to 99.
		/// </summary>
		private void numericAttackingSkills_ValueChanged(object sender, EventArgs e)
		{
			if (m_AttributesSema)
			{
                m_AttributesSema = false;

                int newvalue = (int)numericAttackingSkills.Value;
                int oldvalue = m_CurrentPlayer.ComputeMeanAttributes(3);

                int diff = (newvalue - oldvalue);

                int tmp = trackFinishing.Value + diff;
				tmp = tmp < 1 ? 1 : (tmp > 99 ? 99 : tmp);
				trackFinishing.Value = tmp;

                tmp = trackShotPower.Value + diff;
				tmp = tmp < 1 ? 1 : (tmp > 99 ? 99 : tmp);
				trackShotPower.Value = tmp;

                tmp = trackLongShot.Value + diff;
				tmp = tmp < 1 ? 1 : (tmp > 99 ? 99 : tmp);
				trackLongShot.Value = tmp;

                tmp = trackFreeKick.Value + diff;
				tmp = tmp < 1 ? 1 : (tmp > 99 ? 99 : tmp);
				trackFreeKick.Value = tmp;

                tmp = trackDribbling.Value + diff;
				tmp = tmp < 1 ? 1 : (tmp > 99 ? 99 : tmp);
				trackDribbling.Value = tmp;

				m_AttributesSema = true;
			}
		}

		/// <summary>
		/// Shifts nine sliders by the difference from the player's physical mean, clamped to 1 to
		/// 99.
		/// </summary>
		private void numericPhysicalSkills_ValueChanged(object sender, EventArgs e)
		{
			if (m_AttributesSema)
			{
                m_AttributesSema = false;

                int newvalue = (int)numericPhysicalSkills.Value;
                int oldvalue = m_CurrentPlayer.ComputeMeanAttributes(4);

                int diff = (newvalue - oldvalue);

				
                int tmp = trackAcceleration.Value + diff;
				tmp = tmp < 1 ? 1 : (tmp > 99 ? 99 : tmp);
				trackAcceleration.Value = tmp;

                tmp = trackSprintSpeed.Value + diff;
				tmp = tmp < 1 ? 1 : (tmp > 99 ? 99 : tmp);
				trackSprintSpeed.Value = tmp;

                tmp = trackStamina.Value + diff;
				tmp = tmp < 1 ? 1 : (tmp > 99 ? 99 : tmp);
				trackStamina.Value = tmp;

                tmp = trackStrength.Value + diff;
				tmp = tmp < 1 ? 1 : (tmp > 99 ? 99 : tmp);
				trackStrength.Value = tmp;

                tmp = trackReactions.Value + diff;
				tmp = tmp < 1 ? 1 : (tmp > 99 ? 99 : tmp);
				trackReactions.Value = tmp;

                tmp = trackTactical.Value + diff;
				tmp = tmp < 1 ? 1 : (tmp > 99 ? 99 : tmp);
				trackTactical.Value = tmp;

                // Potential, composure and player positioning are shifted with this group too, so
                // a physical edit changes them as well.
                tmp = trackPotential.Value + diff;
				tmp = tmp < 1 ? 1 : (tmp > 99 ? 99 : tmp);
				trackPotential.Value = tmp;

                tmp = trackPlayerComposure.Value + diff;
				tmp = tmp < 1 ? 1 : (tmp > 99 ? 99 : tmp);
				trackPlayerComposure.Value = tmp;

                tmp = trackPlayerPositioning.Value + diff;
				tmp = tmp < 1 ? 1 : (tmp > 99 ? 99 : tmp);
				trackPlayerPositioning.Value = tmp;

				// Reopening last means that none of the nine slider handlers has recomputed the
				// physical box during the shift.
				m_AttributesSema = true;
			}
		}
		#endregion

		#region Player Attributes Changes Events
		/// <summary>
		/// Not gated, so it runs both for user drags and when the overall box sets this slider; it
		/// never touches the group averages.
		/// </summary>
		private void trackOverallrating_ValueChanged(object sender, EventArgs e)
		{
			m_CurrentPlayer.m_overallrating = trackOverallrating.Value;
			// The label keeps only the text before its first space and appends the new value, e.g.
			// "Overall 70" becomes "Overall 75"; the caption must contain a space, or Substring
			// gets a length of -1 and throws.
			labelOverallrating.Text = labelOverallrating.Text.Substring(0, labelOverallrating.Text.IndexOf(' '));
			labelOverallrating.Text += " " + m_CurrentPlayer.m_overallrating.ToString();
		}

		/// <summary>
		/// Each slider handler follows one pattern: write the field, rebuild the label, then, only
		/// for a user-driven change, recompute its group's average.
		/// </summary>
		private void trackReflexes_ValueChanged(object sender, EventArgs e)
		{
			m_CurrentPlayer.m_reflexes = trackReflexes.Value;
			labelReflexes.Text = labelReflexes.Text.Substring(0, labelReflexes.Text.IndexOf(' '));
			labelReflexes.Text += " " + m_CurrentPlayer.m_reflexes.ToString();

            if (m_AttributesSema)
            {
                m_AttributesSema = false;

                // The field was written above before this call, so the mean already includes the
                // new reflexes value; the gate is closed so the goalkeeper handler does not shift
                // the sliders back.
                numericGoalkeeperSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(0);

                m_AttributesSema = true;
            }
		}

		private void trackHandling_ValueChanged(object sender, EventArgs e)
		{
			m_CurrentPlayer.m_handling = trackHandling.Value;
			labelHandling.Text = labelHandling.Text.Substring(0, labelHandling.Text.IndexOf(' '));
			labelHandling.Text += " " + m_CurrentPlayer.m_handling.ToString();

            if (m_AttributesSema)
            {
                m_AttributesSema = false;

                // Same refresh of the goalkeeper average as for reflexes.
                numericGoalkeeperSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(0);

                m_AttributesSema = true;
            }
		}

		private void trackDiving_ValueChanged(object sender, EventArgs e)
		{
			m_CurrentPlayer.m_gkdiving = trackDiving.Value;
			labelDiving.Text = labelDiving.Text.Substring(0, labelDiving.Text.IndexOf(' '));
			labelDiving.Text += " " + m_CurrentPlayer.m_gkdiving.ToString();

            if (m_AttributesSema)
            {
                m_AttributesSema = false;

                // Goalkeeper diving feeds group 0, like reflexes and handling.
                numericGoalkeeperSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(0);

                m_AttributesSema = true;
            }
		}

		private void trackPositioning_ValueChanged(object sender, EventArgs e)
		{
			m_CurrentPlayer.m_gkpositioning = trackPositioning.Value;
			labelPositioning.Text = labelPositioning.Text.Substring(0, labelPositioning.Text.IndexOf(' '));
			labelPositioning.Text += " " + m_CurrentPlayer.m_gkpositioning.ToString();

            if (m_AttributesSema)
            {
                m_AttributesSema = false;

                // Goalkeeper positioning feeds group 0; player positioning is shifted with the
                // physical group instead.
                numericGoalkeeperSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(0);

                m_AttributesSema = true;
            }
		}

		/// <summary>
		/// Heading is the first of the defensive sliders and refreshes group 1 after writing its
		/// field.
		/// </summary>
		private void trackHeading_ValueChanged(object sender, EventArgs e)
		{
			m_CurrentPlayer.m_heading = trackHeading.Value;
			labelHeading.Text = labelHeading.Text.Substring(0, labelHeading.Text.IndexOf(' '));
			labelHeading.Text += " " + m_CurrentPlayer.m_heading.ToString();

            if (m_AttributesSema)
            {
                m_AttributesSema = false;

                numericDefensiveSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(1);

                m_AttributesSema = true;
            }
		}

		private void trackMarking_ValueChanged(object sender, EventArgs e)
		{
			m_CurrentPlayer.m_marking = trackMarking.Value;
			labelMarking.Text = labelMarking.Text.Substring(0, labelMarking.Text.IndexOf(' '));
			labelMarking.Text += " " + m_CurrentPlayer.m_marking.ToString();

            if (m_AttributesSema)
            {
                m_AttributesSema = false;

                // Refreshes the defensive average without triggering a shift of the other
                // defensive sliders.
                numericDefensiveSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(1);

                m_AttributesSema = true;
            }
		}

		private void trackTackling_ValueChanged(object sender, EventArgs e)
		{
			m_CurrentPlayer.m_tackling = trackTackling.Value;
			labelTackling.Text = labelTackling.Text.Substring(0, labelTackling.Text.IndexOf(' '));
			labelTackling.Text += " " + m_CurrentPlayer.m_tackling.ToString();

            if (m_AttributesSema)
            {
                m_AttributesSema = false;

                // Same defensive refresh; if group 1 is being shifted, the gate is already closed
                // and this is skipped.
                numericDefensiveSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(1);

                m_AttributesSema = true;
            }
		}

		private void trackAggression_ValueChanged(object sender, EventArgs e)
		{
			m_CurrentPlayer.m_aggression = trackAggression.Value;
			labelAggression.Text = labelAggression.Text.Substring(0, labelAggression.Text.IndexOf(' '));
			labelAggression.Text += " " + m_CurrentPlayer.m_aggression.ToString();

            if (m_AttributesSema)
            {
                m_AttributesSema = false;

                // Aggression is shifted with the defensive group and refreshes its average here.
                numericDefensiveSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(1);

                m_AttributesSema = true;
            }
		}

		/// <summary>
		/// Short passing refreshes the midfielder average, group 2.
		/// </summary>
		private void trackShortPassing_ValueChanged(object sender, EventArgs e)
		{
			m_CurrentPlayer.m_shortpassing = trackShortPassing.Value;
			labelShortPassing.Text = labelShortPassing.Text.Substring(0, labelShortPassing.Text.IndexOf(' '));
			labelShortPassing.Text += " " + m_CurrentPlayer.m_shortpassing.ToString();

            if (m_AttributesSema)
            {
                m_AttributesSema = false;

                numericMidfielderSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(2);

                m_AttributesSema = true;
            }
		}

		private void trackLongPassing_ValueChanged(object sender, EventArgs e)
		{
			m_CurrentPlayer.m_longpassing = trackLongPassing.Value;
			labelLongPassing.Text = labelLongPassing.Text.Substring(0, labelLongPassing.Text.IndexOf(' '));
			labelLongPassing.Text += " " + m_CurrentPlayer.m_longpassing.ToString();

            if (m_AttributesSema)
            {
                m_AttributesSema = false;

                // Refreshes group 2 from the player's fields, including the long passing value
                // just written.
                numericMidfielderSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(2);

                m_AttributesSema = true;
            }
		}

		private void trackCrossing_ValueChanged(object sender, EventArgs e)
		{
			m_CurrentPlayer.m_crossing = trackCrossing.Value;
			labelCrossing.Text = labelCrossing.Text.Substring(0, labelCrossing.Text.IndexOf(' '));
			labelCrossing.Text += " " + m_CurrentPlayer.m_crossing.ToString();

            if (m_AttributesSema)
            {
                m_AttributesSema = false;

                // Crossing refreshes the midfielder average the same way.
                numericMidfielderSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(2);

                m_AttributesSema = true;
            }
		}

		private void trackBallControl_ValueChanged(object sender, EventArgs e)
		{
			m_CurrentPlayer.m_ballcontrol = trackBallControl.Value;
			labelBallControl.Text = labelBallControl.Text.Substring(0, labelBallControl.Text.IndexOf(' '));
			labelBallControl.Text += " " + m_CurrentPlayer.m_ballcontrol.ToString();

            if (m_AttributesSema)
            {
                m_AttributesSema = false;

                // Ball control refreshes the midfielder average the same way.
                numericMidfielderSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(2);

                m_AttributesSema = true;
            }
		}

		/// <summary>
		/// Finishing refreshes the attacking average, group 3.
		/// </summary>
		private void trackFinishing_ValueChanged(object sender, EventArgs e)
		{
			m_CurrentPlayer.m_finishing = trackFinishing.Value;
			labelFinishing.Text = labelFinishing.Text.Substring(0, labelFinishing.Text.IndexOf(' '));
			labelFinishing.Text += " " + m_CurrentPlayer.m_finishing.ToString();

            if (m_AttributesSema)
            {
                m_AttributesSema = false;

                numericAttackingSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(3);

                m_AttributesSema = true;
            }
		}

		private void trackShotPower_ValueChanged(object sender, EventArgs e)
		{
			m_CurrentPlayer.m_shotpower = trackShotPower.Value;
			labelShotPower.Text = labelShotPower.Text.Substring(0, labelShotPower.Text.IndexOf(' '));
			labelShotPower.Text += " " + m_CurrentPlayer.m_shotpower.ToString();

            if (m_AttributesSema)
            {
                m_AttributesSema = false;

                // Refreshes group 3 after the shot power field is written.
                numericAttackingSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(3);

                m_AttributesSema = true;
            }
		}

		private void trackLongShot_ValueChanged(object sender, EventArgs e)
		{
			m_CurrentPlayer.m_longshotaccuracy = trackLongShot.Value;
			labelLongShot.Text = labelLongShot.Text.Substring(0, labelLongShot.Text.IndexOf(' '));
			labelLongShot.Text += " " + m_CurrentPlayer.m_longshotaccuracy.ToString();

            if (m_AttributesSema)
            {
                m_AttributesSema = false;

                // The long shot slider writes m_longshotaccuracy, then refreshes group 3.
                numericAttackingSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(3);

                m_AttributesSema = true;
            }
		}

		private void trackFreeKick_ValueChanged(object sender, EventArgs e)
		{
			m_CurrentPlayer.m_freekicks = trackFreeKick.Value;
			labelFreeKick.Text = labelFreeKick.Text.Substring(0, labelFreeKick.Text.IndexOf(' '));
			labelFreeKick.Text += " " + m_CurrentPlayer.m_freekicks.ToString();

            if (m_AttributesSema)
            {
                m_AttributesSema = false;

                // Free kicks refresh the attacking average the same way.
                numericAttackingSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(3);

                m_AttributesSema = true;
            }
		}

		private void trackDribbling_ValueChanged(object sender, EventArgs e)
		{
			m_CurrentPlayer.m_dribbling = trackDribbling.Value;
			labelDribbling.Text = labelDribbling.Text.Substring(0, labelDribbling.Text.IndexOf(' '));
			labelDribbling.Text += " " + m_CurrentPlayer.m_dribbling.ToString();

            if (m_AttributesSema)
            {
                m_AttributesSema = false;

                // Dribbling refreshes the attacking average the same way.
                numericAttackingSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(3);

                m_AttributesSema = true;
            }
		}

		/// <summary>
		/// Acceleration writes its field and refreshes the physical average, group 4.
		/// </summary>
		private void trackAcceleration_ValueChanged(object sender, EventArgs e)
		{
			m_CurrentPlayer.m_acceleration = trackAcceleration.Value;
			labelAcceleration.Text = labelAcceleration.Text.Substring(0, labelAcceleration.Text.IndexOf(' '));
			labelAcceleration.Text += " " + m_CurrentPlayer.m_acceleration.ToString();

            if (m_AttributesSema)
            {
                m_AttributesSema = false;

                // Skipped while the physical group handler is shifting, since it closes the gate
                // first.
                numericPhysicalSkills.Value = m_CurrentPlayer.ComputeMeanAttributes(4);

                m_AttributesSema = true;
            }
		}
		#endregion
    }
}
