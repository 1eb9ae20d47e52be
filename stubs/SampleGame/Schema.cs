// Part of the stand-in for the FIFA 09 install: the tables of the sample main database and
// their records. Columns are written "name min max" for an int, "name s" for a string.
using System;
using System.Collections.Generic;
using FifaLibrary09;

namespace SampleGame
{
    public class Schema
    {
        public TableDescriptor[] Descriptors;
        public Record[][] Records;

        public Schema()
        {
            Descriptors = new TableDescriptor[TI.NTables];
            Records = new Record[TI.NTables][];
            Add(TI.teams, "teams", Fill("assetid 0 65535|teamid 1 1024|countryid 0 511|stadiumid 0 511|teamname s|teamshortname s", 21),
                "assetid=1|teamid=1|countryid=1|stadiumid=1|teamname=Red Lions|teamshortname=RED",
                "assetid=2|teamid=2|countryid=2|stadiumid=2|teamname=Blue Stars|teamshortname=BLU");
            Add(TI.international_ids, "international_ids", "teamid 0 127", "teamid=1");
            Add(TI.teamwrite, "teamwrite", Fill("teamid 0 1023|position 0 15|field02 0 7|field03 0 7|field04 0 7|field05 0 7" +
                "|field06 0 7|field07 0 7|field08 0 7|managerid 1 65535", 14), "teamid=1|managerid=1");
            Add(TI.teamkits, "teamkits", Fill("teamid 0 1023|kittype 0 3", 30), "teamid=1");
            Add(TI.stadiums, "stadiums", Fill("stadiumid 0 65535|stadiumname s|yearbuilt 1900 2000|capacitycode 1 16", 9),
                "stadiumid=1|stadiumname=Lion Park|yearbuilt=1950|capacitycode=3",
                "stadiumid=2|stadiumname=Star Arena|yearbuilt=1990|capacitycode=5");
            // Column 34 is the shoe brand and columns 102 to 108 are the ones Expand widens.
            string attributes = "gkpositioning 0 127|gkdiving 0 127|handling 0 127|reflexes 0 127|heading 0 127|aggression 0 127|tackling 0 127|marking 0 127|shortpassing 0 127|longpassing 0 127|crossing 0 127|ballcontrol 0 127|finishing 0 127|shotpower 0 127|longshotaccuracy 0 127|freekicks 0 127|dribbling 0 127|acceleration 0 127|sprintspeed 0 127|stamina 0 127|strength 0 127|reactions 0 127|tacticalawareness 0 127|potential 0 127|playercomposure 0 127|positioning 0 127|overallrating 0 127";
            string traits = "flexibility 0 1|highclubidentification 0 1|hightrainingworkrate 0 1|leadership 0 1|mediadarling 0 1|adaptability 0 1|fansfavourite 0 1|ambition 0 1|inflexible 0 1|lowclubidentification 0 1|lowtrainingworkrate 0 1|lowconcentration 0 1|scandalprone 0 1|injuryprone 0 1|rushesoutofgoals 0 1|staysongoalline 0 1|puncher 0 1|pushesforcorners 0 1|selfish 0 1|longshottaker 0 1|diver 0 1|holdsup 0 1|earlycrosser 0 1|latecrosser 0 1|playmaker 0 1|onetimepasser 0 1|longthrows 0 1|technicaldribbler 0 1|comesforcrosses 0 1|divesintotackles 0 1";
            string player = "gkpositioning=60|gkdiving=60|handling=60|reflexes=60|heading=60|aggression=60|tackling=60|marking=60|shortpassing=60|longpassing=60|crossing=60|ballcontrol=60|finishing=60|shotpower=60|longshotaccuracy=60|freekicks=60|dribbling=60|acceleration=60|sprintspeed=60|stamina=60|strength=60|reactions=60|tacticalawareness=60|potential=60|playercomposure=60|positioning=60|overallrating=60|height=180|weight=75|eyecolorid=1" +
                "|retirementage=35|internationalreputation=1|developmenttypecode=1|developmentstylecode=1|weakfootability=3";
            Add(TI.players, "players", "playerid 0 65535|assetid 0 65535|firstname s|surname s|jerseyname s|birthdate 0 262143" +
                "|height 130 255|weight 40 167|nationality 0 511|preferredfoot 0 1|preferredposition1 0 31|bodytypecode 0 15" +
                "|bodysizecode_unused 0 15|legs 0 3|socks 0 3|jerseysleevelengthcode 0 3|sleevelength_unused 0 3" +
                "|accessoryid1 0 15|accessoryid2 0 15|accessoryid3 0 15|accessoryid4 0 15|accessoryid5 0 15" +
                "|accessorycolor1 1 15|accessorycolor2 1 15|accessorycolor3 1 15|accessorycolor4 1 15|accessorycolor5 1 15" +
                "|headtypecode 0 8191|hairtypecode 0 127|haircolorcode 0 15|hairtypegeometrycode 0 127|lowmedhairtypeid 0 31" +
                "|facialhairtypecode 0 15|facialhaircolorcode 0 15|shoetypecode 0 31|shoecolorcode1 0 31|sideburnscode 0 3" +
                "|skintypecode 0 7|skintonecode 0 15|facetonecode 0 15|eyecolorid 0 15|eyecolorcode_unused 0 65535" +
                "|weakfootability 0 7|" + attributes + "|" + traits + "|retirementage 0 63|celebration 0 15" +
                "|field102 1 7|field103 0 7|field104 0 7|field105 0 7|field106 0 7|field107 0 7|field108 0 7" +
                "|learningspeed 0 3|playingstyle 0 15|internationalreputation 0 7|developmenttypecode 0 7" +
                "|developmentstylecode 0 7|wouldsignfor 0 1023|wouldnotsignfor 0 1023",
                player + "|playerid=1|assetid=1|firstname=Mario|surname=Rossi|jerseyname=Rossi|birthdate=148000|nationality=1" +
                    "|preferredposition1=25|headtypecode=1|hairtypecode=1|haircolorcode=1|lowmedhairtypeid=1|leadership=1|wouldsignfor=2",
                player + "|playerid=2|assetid=2|firstname=John|surname=Smith|jerseyname=Smith|birthdate=149500|nationality=2" +
                    "|preferredposition1=0|headtypecode=2|hairtypecode=2|haircolorcode=2|skintypecode=1|eyecolorid=2",
                player + "|playerid=3|assetid=3|firstname=Hans|surname=Muller|jerseyname=Muller|birthdate=150200|nationality=3" +
                    "|preferredposition1=5|headtypecode=1|hairtypecode=2|facialhairtypecode=1",
                player + "|playerid=4|assetid=4|firstname=Luis|surname=Garcia|jerseyname=Garcia|birthdate=151000|nationality=3" +
                    "|preferredposition1=14|headtypecode=2|hairtypecode=1|preferredfoot=1");
            Add(TI.career_sponsors, "career_sponsors", "sponsorid 0 63|sponsorname s", "sponsorid=1|sponsorname=Acme");
            Add(TI.referees, "referees", Fill("birthyear -2000 -1900|firstname s|surname s", 32),
                "birthyear=-1960|firstname=Pierluigi|surname=Bianchi");
            Add(TI.finalstadiums, "finalstadiums", "stadiumid 1 1024", "stadiumid=1");
            Add(TI.career_internationals, "career_internationals", "teamid 0 1023|nationid 0 127|rank 0 127", "teamid=1|nationid=1|rank=1");
            Add(TI.leagues, "leagues", "leagueid 0 1023|level 0 15|leaguename s|countryid 0 511",
                "leagueid=1|level=1|leaguename=Sample League|countryid=1");
            Add(TI.rewards, "rewards", "rewardid 0 1023|amount 0 1048575", "rewardid=1|amount=50000");
            Add(TI.challenges, "challenges", "challengeid 0 1023|timestamp 0 99999999",
                "challengeid=1|timestamp=12345673", "challengeid=2|timestamp=12345670", "challengeid=3|timestamp=9999993");
            Add(TI.countries, "countries", "countryid 0 511|countryname s",
                "countryid=1|countryname=Italy", "countryid=2|countryname=England", "countryid=3|countryname=Germany");
            Add(TI.teamplayerlinks, "teamplayerlinks", "teamid 0 1023|playerid 0 65535",
                "teamid=1|playerid=1", "teamid=1|playerid=3", "teamid=2|playerid=2");
            Add(TI.career_playerstats, "career_playerstats", "playerid 0 65535|appearances 0 255|appearancescup 0 255|goals 0 255|goalscup 0 255|assists 0 255|assistscup 0 255|cleansheets 0 255|yellowcards 0 255|yellowcardsinternational 0 255|redcards 0 255|redcardsinternational 0 255|form 0 255|morale 0 255|fatigue 0 255|injurydaysout 0 255|injurytype 0 255",
                "playerid=1|appearances=20|goals=9|assists=4|yellowcards=2|form=3|morale=4|fatigue=10",
                "playerid=2|appearances=18|cleansheets=7|injurydaysout=12|injurytype=3|redcards=1");
            Add(TI.career_playercontract, "career_playercontract", "playerid 0 65535|contract_status 0 7|wage 0 1048575|bonus 0 1048575|bonus_type 0 7",
                "playerid=1|contract_status=1|wage=25000|bonus=5000|bonus_type=2");
        }

        /// <summary>
        /// The language database: the strings that the programs ask for by id.
        /// </summary>
        public static Schema LanguageSchema()
        {
            Schema schema = new Schema(1);
            string[] roles = { "Goalkeeper", "Sweeper", "Right Wing Back", "Right Back", "Right Centre Back", "Centre Back",
                "Left Centre Back", "Left Back", "Left Wing Back", "Right Defensive Midfielder", "Centre Defensive Midfielder",
                "Left Defensive Midfielder", "Right Midfielder", "Right Centre Midfielder", "Centre Midfielder",
                "Left Centre Midfielder", "Left Midfielder", "Right Attacking Midfielder", "Centre Attacking Midfielder",
                "Left Attacking Midfielder", "Right Forward", "Centre Forward", "Left Forward", "Right Wing", "Right Striker",
                "Striker", "Left Striker", "Left Wing", "Substitute", "Reserve", "Right Inside Forward", "Left Inside Forward" };
            string[] styles = { "None", "Target Man", "Poacher", "Playmaker", "Box to Box", "Ball Winner", "Winger",
                "Deep Lying Forward", "Overlapping Back", "Stopper", "Libero", "Sweeper Keeper", "Shot Stopper" };
            System.Collections.ArrayList rows = new System.Collections.ArrayList();
            for (int i = 0; i < roles.Length; i++) rows.Add("stringid=" + (Language.c_RoleLongBase + i) + "|stringtext=" + roles[i]);
            for (int i = 0; i < styles.Length; i++) rows.Add("stringid=" + (Language.c_PlayingStyleBase + i) + "|stringtext=" + styles[i]);
            string[] injuries = { "Ankle", "Knee", "Hamstring", "Groin", "Calf", "Thigh", "Back", "Shoulder" };
            for (int i = 0; i < 42; i++) rows.Add("stringid=" + (5712 + i) + "|stringtext=" + injuries[i % injuries.Length] + " injury " + i);
            schema.Add(0, "language", "stringid 0 65535|stringtext s", (string[])rows.ToArray(typeof(string)));
            return schema;
        }

        private Schema(int nTables)
        {
            Descriptors = new TableDescriptor[nTables];
            Records = new Record[nTables][];
        }

        /// <summary>
        /// Appends int columns named fieldNN (0..7) until the table has count columns.
        /// </summary>
        public static string Fill(string columns, int count)
        {
            int n = columns.Split('|').Length;
            for (int i = n; i < count; i++) columns += "|field" + i.ToString("00") + " 0 7";
            return columns;
        }

        /// <summary>
        /// Adds a table: its descriptor from the column spec and one record per row, a row being
        /// "column=value|..."; a column not named is its minimum or an empty string.
        /// </summary>
        public void Add(int index, string tableName, string columns, params string[] rows)
        {
            string[] spec = columns.Split('|');
            int n = spec.Length;
            string[] names = new string[n];
            int[] types = new int[n];
            int[] min = new int[n];
            int[] max = new int[n];
            for (int c = 0; c < n; c++)
            {
                string[] words = spec[c].Split(' ');
                names[c] = words[0];
                if (words[1] == "s")
                {
                    types[c] = TableDescriptor.c_String;
                }
                else
                {
                    types[c] = TableDescriptor.c_Integer;
                    min[c] = Convert.ToInt32(words[1]);
                    max[c] = Convert.ToInt32(words[2]);
                }
            }
            Descriptors[index] = new TableDescriptor(tableName, names, types, min, max);
            List<Record> records = new List<Record>();
            foreach (string row in rows)
            {
                Record record = new Record(n);
                for (int c = 0; c < n; c++)
                {
                    record.IntField[c] = min[c];
                    record.StringField[c] = "";
                }
                foreach (string pair in row.Split('|'))
                {
                    string[] nameValue = pair.Split('=');
                    int c = Array.IndexOf(names, nameValue[0]);
                    if (types[c] == TableDescriptor.c_String) record.StringField[c] = nameValue[1];
                    else record.IntField[c] = Convert.ToInt32(nameValue[1]);
                }
                records.Add(record);
            }
            Records[index] = records.ToArray();
        }
    }
}
