using System;
using System.Drawing;
using System.IO;

namespace FifaLibrary09
{
    /// <summary>
    /// A player of the players table. Each public field m_xxx is the column xxx of his record;
    /// the objects (m_Country, his teams, the would-sign teams) are linked by FifaEnvironment
    /// after the lists are loaded.
    /// His textures live in the data archives (FifaEnvironment.Fat). A player with a specific
    /// head has his own files, named after his id: m228__ID.o (head model), face_ID.fsh,
    /// haircolor_ID.tga, hairalfa_ID.tga. Any other player, and a specific one missing a file,
    /// gets generic textures built from his codes: skin_SKINTYPE.fsh (grey levels) tinted with
    /// the face tone, with facialhair_TYPE.tga and sideburns_CODE.tga (masks in their alpha)
    /// drawn over it in the facial hair colour; hair_HAIRTYPE.tga (grey levels) tinted with the
    /// hair colour and hairmask_HAIRTYPE.tga. The eyes are eyes_EYECOLORID.fsh for every player.
    /// His photo is photo_ID.fsh, or when he has none a picture made from his face and hair
    /// textures. His head model is his own m228__ID.o, or the generic head_HEADTYPE.o with the
    /// hair of hair_HAIRTYPE.o.
    /// </summary>
    public class Player : IdObject
    {
        public enum ePlayerHeadType
        {
            Generic = 0,
            Specific = 1
        }

        // identity and body
        public int m_assetid;
        public string m_firstname = "";
        public string m_surname = "";
        public string m_jerseyname = "";
        public DateTime m_birthdate = new DateTime(1990, 1, 1);
        public int m_height = 180;
        public int m_weight = 75;
        public int m_nationality;
        public int m_preferredfoot;
        public int m_preferredposition1;
        public int m_bodytypecode;
        public int m_bodysizecode_unused;
        public int m_legs;
        public int m_socks;
        public int m_jerseysleevelengthcode;
        public int m_sleevelength_unused;
        public int m_accessoryid1;
        public int m_accessoryid2;
        public int m_accessoryid3;
        public int m_accessoryid4;
        public int m_accessoryid5;
        public int m_accessorycolor1 = 1;
        public int m_accessorycolor2 = 1;
        public int m_accessorycolor3 = 1;
        public int m_accessorycolor4 = 1;
        public int m_accessorycolor5 = 1;
        public int m_shoetypecode;
        public int m_shoecolorcode1;
        public int m_weakfootability = 3;

        // appearance
        public int m_headtypecode;
        public int m_hairtypecode;
        public int m_haircolorcode;
        public int m_hairtypegeometrycode;
        public int m_lowmedhairtypeid;
        public int m_facialhairtypecode;
        public int m_facialhaircolorcode;
        public int m_sideburnscode;
        public int m_skintypecode;
        public int m_skintonecode;
        public int m_facetonecode;
        public int m_eyecolorid = 1;
        public int m_eyecolorcode_unused;

        // attributes, 1..99
        public int m_gkpositioning = 50;
        public int m_gkdiving = 50;
        public int m_handling = 50;
        public int m_reflexes = 50;
        public int m_heading = 50;
        public int m_aggression = 50;
        public int m_tackling = 50;
        public int m_marking = 50;
        public int m_shortpassing = 50;
        public int m_longpassing = 50;
        public int m_crossing = 50;
        public int m_ballcontrol = 50;
        public int m_finishing = 50;
        public int m_shotpower = 50;
        public int m_longshotaccuracy = 50;
        public int m_freekicks = 50;
        public int m_dribbling = 50;
        public int m_acceleration = 50;
        public int m_sprintspeed = 50;
        public int m_stamina = 50;
        public int m_strength = 50;
        public int m_reactions = 50;
        public int m_tacticalawareness = 50;
        public int m_potential = 50;
        public int m_playercomposure = 50;
        public int m_positioning = 50;
        public int m_overallrating = 50;

        // traits
        public bool m_flexibility;
        public bool m_highclubidentification;
        public bool m_hightrainingworkrate;
        public bool m_leadership;
        public bool m_mediadarling;
        public bool m_adaptability;
        public bool m_fansfavourite;
        public bool m_ambition;
        public bool m_inflexible;
        public bool m_lowclubidentification;
        public bool m_lowtrainingworkrate;
        public bool m_lowconcentration;
        public bool m_scandalprone;
        public bool m_injuryprone;
        public bool m_rushesoutofgoals;
        public bool m_staysongoalline;
        public bool m_puncher;
        public bool m_pushesforcorners;
        public bool m_selfish;
        public bool m_longshottaker;
        public bool m_diver;
        public bool m_holdsup;
        public bool m_earlycrosser;
        public bool m_latecrosser;
        public bool m_playmaker;
        public bool m_onetimepasser;
        public bool m_longthrows;
        public bool m_technicaldribbler;
        public bool m_comesforcrosses;
        public bool m_divesintotackles;

        // character
        public int m_retirementage = 35;
        public int m_celebration;
        public int m_learningspeed;
        public int m_playingstyle;
        public int m_internationalreputation = 1;
        public int m_developmenttypecode = 1;
        public int m_developmentstylecode = 1;
        public int m_wouldsignfor;
        public int m_wouldnotsignfor;

        // links
        public Country m_Country;
        public TeamList m_PlayingForTeams = new TeamList();
        public Team m_WouldSignTeam;
        public Team m_WouldNotSignTeam;
        /// <summary>
        /// The shoes of his shoe type code.
        /// </summary>
        public Shoes m_Shoes
        {
            get { return new Shoes(m_shoetypecode); }
        }

        public override string ToString()
        {
            return m_firstname + " " + m_surname;
        }

        public bool IsPlayingFor(Team team)
        {
            return m_PlayingForTeams.Contains(team);
        }

        /// <summary>
        /// A team lets his players pass, a country its players, a head type (Generic or
        /// Specific, ePlayerHeadType) the players with such a head, a player himself.
        /// </summary>
        public override bool MatchFilter(IdObject value)
        {
            if (value is Team) return IsPlayingFor((Team)value);
            if (value is Country) return m_Country == value;
            if (value is IdString)
                return value.Id == (int)(HasSpecificHeadModel ? ePlayerHeadType.Specific : ePlayerHeadType.Generic);
            return base.MatchFilter(value);
        }

        /// <summary>
        /// A copy that plays for no team and has no files of his own; the caller gives it its
        /// id.
        /// </summary>
        public override IdObject Clone()
        {
            Player clone = (Player)base.Clone();
            clone.m_PlayingForTeams = new TeamList();
            clone.m_FilesId = -1;
            return clone;
        }

        /// <summary>
        /// The attribute columns of the five groups: 0 goalkeeper, 1 defensive, 2 midfielder,
        /// 3 attacking, 4 physical and generic.
        /// </summary>
        private static string[][] s_AttributeGroups = {
            new string[] { "m_gkpositioning", "m_gkdiving", "m_handling", "m_reflexes" },
            new string[] { "m_heading", "m_aggression", "m_tackling", "m_marking" },
            new string[] { "m_shortpassing", "m_longpassing", "m_crossing", "m_ballcontrol" },
            new string[] { "m_finishing", "m_shotpower", "m_longshotaccuracy", "m_freekicks", "m_dribbling" },
            new string[] { "m_acceleration", "m_sprintspeed", "m_stamina", "m_strength", "m_reactions",
                           "m_tacticalawareness", "m_potential", "m_playercomposure", "m_positioning" } };

        /// <summary>
        /// The rounded mean of the attributes of a group (see s_AttributeGroups).
        /// </summary>
        public int ComputeMeanAttributes(int group)
        {
            string[] attributes = s_AttributeGroups[group];
            int sum = 0;
            foreach (string name in attributes) sum += (int)typeof(Player).GetField(name).GetValue(this);
            return (sum + attributes.Length / 2) / attributes.Length;
        }

        /// <summary>
        /// The mean of the group means that count for his role: goalkeeper and physical for a
        /// goalkeeper (position 0), the other four groups for anyone else.
        /// </summary>
        public int GetAverageRoleAttribute()
        {
            if (m_preferredposition1 == 0)
                return (ComputeMeanAttributes(0) + ComputeMeanAttributes(4) + 1) / 2;
            int sum = 0;
            for (int group = 1; group <= 4; group++) sum += ComputeMeanAttributes(group);
            return (sum + 2) / 4;
        }

        private static Random s_Random = new Random();

        /// <summary>
        /// Gives every attribute of the groups a random value around the level's mean: level 0
        /// (poor) is about 40 and each level adds 8, up to 88 for level 6 (superstar). The
        /// overall rating becomes the average role attribute.
        /// </summary>
        public void RandomizeAttributes(int level)
        {
            int mean = 40 + 8 * level;
            foreach (string[] group in s_AttributeGroups)
            {
                foreach (string name in group)
                {
                    int value = mean + s_Random.Next(-8, 9);
                    typeof(Player).GetField(name).SetValue(this, value < 1 ? 1 : (value > 99 ? 99 : value));
                }
            }
            m_overallrating = GetAverageRoleAttribute();
        }

        #region Textures

        /// <summary>
        /// The colours that tint the grey generic textures, by code.
        /// </summary>
        private static readonly Color[] s_HairColors = {
            Color.FromArgb(220, 190, 110), Color.FromArgb(30, 25, 20), Color.FromArgb(170, 130, 70), Color.FromArgb(70, 45, 25),
            Color.FromArgb(240, 220, 160), Color.FromArgb(150, 100, 60), Color.FromArgb(110, 70, 35), Color.FromArgb(170, 70, 30),
            Color.FromArgb(235, 235, 235), Color.FromArgb(140, 140, 140), Color.FromArgb(40, 150, 60), Color.FromArgb(120, 50, 160) };
        private static readonly Color[] s_FaceTones = {
            Color.FromArgb(240, 200, 180), Color.FromArgb(245, 205, 190), Color.FromArgb(235, 185, 165), Color.FromArgb(235, 185, 165),
            Color.FromArgb(240, 210, 170), Color.FromArgb(225, 190, 150), Color.FromArgb(205, 165, 120), Color.FromArgb(205, 165, 120),
            Color.FromArgb(170, 120, 80), Color.FromArgb(130, 85, 55), Color.FromArgb(90, 60, 40) };
        private static readonly Color[] s_FacialHairColors = {
            Color.FromArgb(30, 25, 20), Color.FromArgb(220, 190, 110), Color.FromArgb(70, 45, 25), Color.FromArgb(240, 220, 160),
            Color.FromArgb(150, 100, 60), Color.FromArgb(110, 70, 35), Color.FromArgb(170, 70, 30) };

        public bool m_HasSpecificPhoto;
        private Bitmap m_FaceTexture;
        private Tga m_HairColorTextureTga;
        private Tga m_HairAlfaTextureTga;
        private Bitmap m_EyesTexture;
        private int m_FilesId = -1;

        /// <summary>
        /// The first picture of an archived .fsh file, or null when it is not archived.
        /// </summary>
        internal static Bitmap GetFshBitmap(string name)
        {
            byte[] data = FifaEnvironment.Fat == null ? null : FifaEnvironment.Fat.GetData(name);
            return data == null ? null : new Fsh(data).GetBitmap(0);
        }

        private static Tga GetTga(string name)
        {
            byte[] data = FifaEnvironment.Fat == null ? null : FifaEnvironment.Fat.GetData(name);
            return data == null ? null : new Tga(new MemoryStream(data));
        }

        private static byte[] ToBytes(Fsh fsh)
        {
            MemoryStream stream = new MemoryStream();
            fsh.Save(stream);
            return stream.ToArray();
        }

        private static byte[] ToBytes(Tga tga)
        {
            MemoryStream stream = new MemoryStream();
            tga.Save(stream);
            return stream.ToArray();
        }

        /// <summary>
        /// A copy of the grey bitmap with each colour multiplied by the tint; null for null.
        /// </summary>
        private static Bitmap Tint(Bitmap grey, Color tint)
        {
            if (grey == null) return null;
            byte[] pixels = FshUtil.ReadBgra(grey);
            for (int i = 0; i < pixels.Length; i += 4)
            {
                pixels[i] = (byte)(pixels[i] * tint.B / 255);
                pixels[i + 1] = (byte)(pixels[i + 1] * tint.G / 255);
                pixels[i + 2] = (byte)(pixels[i + 2] * tint.R / 255);
            }
            return FshUtil.CreateBitmap(grey.Width, grey.Height, pixels);
        }

        private static Color PaletteColor(Color[] palette, int code)
        {
            return palette[code >= 0 && code < palette.Length ? code : 0];
        }

        /// <summary>
        /// The file names of his own files, by the id they were saved under.
        /// </summary>
        private static string SpecificFileName(string radix, int id, string extension)
        {
            return radix + id.ToString() + extension;
        }

        public bool HasSpecificHeadModel
        {
            get { return FifaEnvironment.Fat != null && FifaEnvironment.Fat.GetFile(SpecificHeadModelFileName()) != null; }
        }

        public string SpecificHeadModelFileName()
        {
            return SpecificFileName("m228__", Id, ".o");
        }

        /// <summary>
        /// The archived face texture he shows: his own, or the generic one of his skin type.
        /// </summary>
        public string FaceTextureFileName()
        {
            string name = SpecificFileName("face_", Id, ".fsh");
            if (HasSpecificHeadModel && FifaEnvironment.Fat.GetFile(name) != null) return name;
            return "skin_" + m_skintypecode.ToString() + ".fsh";
        }

        public string HairColorTextureFileName()
        {
            string name = SpecificFileName("haircolor_", Id, ".tga");
            if (HasSpecificHeadModel && FifaEnvironment.Fat.GetFile(name) != null) return name;
            return "hair_" + m_hairtypecode.ToString() + ".tga";
        }

        public string HairAlfaTextureFileName()
        {
            string name = SpecificFileName("hairalfa_", Id, ".tga");
            if (HasSpecificHeadModel && FifaEnvironment.Fat.GetFile(name) != null) return name;
            return "hairmask_" + m_hairtypecode.ToString() + ".tga";
        }

        public string GetPhotoBaseFileName()
        {
            return SpecificFileName("photo_", Id, ".fsh");
        }

        /// <summary>
        /// His face texture: his own when he has a specific head and one is archived, else the
        /// generic one of his codes. Kept until CleanFaceTexture.
        /// </summary>
        public Bitmap GetFaceTexture()
        {
            if (m_FaceTexture != null) return m_FaceTexture;
            string name = FaceTextureFileName();
            if (name == SpecificFileName("face_", Id, ".fsh"))
                return m_FaceTexture = GetFshBitmap(name);
            m_FaceTexture = Tint(GetFshBitmap(name), PaletteColor(s_FaceTones, m_facetonecode));
            DrawFacialHair("facialhair_" + m_facialhairtypecode.ToString() + ".tga");
            DrawFacialHair("sideburns_" + m_sideburnscode.ToString() + ".tga");
            return m_FaceTexture;
        }

        /// <summary>
        /// Draws an archived mask over the face texture in his facial hair colour.
        /// </summary>
        private void DrawFacialHair(string maskName)
        {
            Tga facialHair = GetTga(maskName);
            if (m_FaceTexture != null && facialHair != null)
            {
                Bitmap mask = new Bitmap(facialHair.Bitmap, m_FaceTexture.Size);
                Color color = PaletteColor(s_FacialHairColors, m_facialhaircolorcode);
                byte[] face = FshUtil.ReadBgra(m_FaceTexture);
                byte[] alfa = FshUtil.ReadBgra(mask);
                for (int i = 0; i < face.Length; i += 4)
                {
                    int a = alfa[i + 3];
                    face[i] = (byte)((face[i] * (255 - a) + color.B * a) / 255);
                    face[i + 1] = (byte)((face[i + 1] * (255 - a) + color.G * a) / 255);
                    face[i + 2] = (byte)((face[i + 2] * (255 - a) + color.R * a) / 255);
                }
                FshUtil.WriteBgra(m_FaceTexture, face);
            }
        }

        public bool SetFaceTexture(Fsh fsh)
        {
            if (FifaEnvironment.Fat == null || fsh == null) return false;
            FifaEnvironment.Fat.SetData(SpecificFileName("face_", Id, ".fsh"), ToBytes(fsh));
            CleanFaceTexture();
            return true;
        }

        public bool SetFaceTexture(Bitmap bitmap)
        {
            return bitmap != null && SetFaceTexture(new Fsh(bitmap));
        }

        public bool DeleteFaceTexture()
        {
            CleanFaceTexture();
            return FifaEnvironment.Fat != null && FifaEnvironment.Fat.Delete(SpecificFileName("face_", Id, ".fsh"));
        }

        /// <summary>
        /// His hair colour texture: his own, or the generic one of his hair type tinted with his
        /// hair colour. Kept until CleanHairTexture.
        /// </summary>
        public Tga HairColorTextureTga
        {
            get
            {
                if (m_HairColorTextureTga != null) return m_HairColorTextureTga;
                string name = HairColorTextureFileName();
                Tga tga = GetTga(name);
                if (tga != null && name != SpecificFileName("haircolor_", Id, ".tga"))
                    tga = new Tga(Tint(tga.Bitmap, PaletteColor(s_HairColors, m_haircolorcode)));
                return m_HairColorTextureTga = tga;
            }
        }

        public Tga HairAlfaTextureTga
        {
            get
            {
                if (m_HairAlfaTextureTga == null) m_HairAlfaTextureTga = GetTga(HairAlfaTextureFileName());
                return m_HairAlfaTextureTga;
            }
        }

        public Bitmap GetHairColorTexture()
        {
            return HairColorTextureTga == null ? null : HairColorTextureTga.Bitmap;
        }

        public Bitmap GetHairAlfaTexture()
        {
            return HairAlfaTextureTga == null ? null : HairAlfaTextureTga.Bitmap;
        }

        /// <summary>
        /// Null deletes his own hair colour texture.
        /// </summary>
        public bool SetHairColorTexture(Tga tga)
        {
            return SetTga("haircolor_", tga);
        }

        public bool SetHairAlfaTexture(Tga tga)
        {
            return SetTga("hairalfa_", tga);
        }

        private bool SetTga(string radix, Tga tga)
        {
            if (FifaEnvironment.Fat == null) return false;
            CleanHairTexture();
            if (tga == null)
                return FifaEnvironment.Fat.Delete(SpecificFileName(radix, Id, ".tga"));
            FifaEnvironment.Fat.SetData(SpecificFileName(radix, Id, ".tga"), ToBytes(tga));
            return true;
        }

        public bool DeleteHairColorTexture()
        {
            return SetHairColorTexture(null);
        }

        public bool DeleteHairAlfaTexture()
        {
            return SetHairAlfaTexture(null);
        }

        /// <summary>
        /// The hair colour texture with the alpha of the hair parts 4 (red channel of the alpha
        /// texture) and 5 (green channel).
        /// </summary>
        public Bitmap GetHairPart4Texture()
        {
            return GetHairPartTexture(2);
        }

        public Bitmap GetHairPart5Texture()
        {
            return GetHairPartTexture(1);
        }

        private Bitmap GetHairPartTexture(int channel)
        {
            if (GetHairColorTexture() == null || GetHairAlfaTexture() == null) return null;
            Bitmap bitmap = (Bitmap)GetHairColorTexture().Clone();
            FshUtil.GetAlfaFromChannel(bitmap, GetHairAlfaTexture(), channel);
            return bitmap;
        }

        public static Bitmap GetEyesTexture(int eyeColorId)
        {
            return GetFshBitmap("eyes_" + eyeColorId.ToString() + ".fsh");
        }

        private Bitmap GetEyesTexture()
        {
            if (m_EyesTexture == null) m_EyesTexture = GetEyesTexture(m_eyecolorid);
            return m_EyesTexture;
        }

        public void CleanFaceTexture()
        {
            m_FaceTexture = null;
        }

        public void CleanHairTexture()
        {
            m_HairColorTextureTga = null;
            m_HairAlfaTextureTga = null;
        }

        public void CleanEyesTexture()
        {
            m_EyesTexture = null;
        }

        /// <summary>
        /// His own photo, or when he has none a 128 x 128 picture of his face texture's middle
        /// with his hair colour over the top of it, made from his current codes.
        /// </summary>
        public Bitmap GetPhoto()
        {
            Bitmap photo = GetFshBitmap(GetPhotoBaseFileName());
            m_HasSpecificPhoto = photo != null;
            if (photo != null) return photo;
            CleanFaceTexture();
            CleanHairTexture();
            Bitmap face = GetFaceTexture();
            if (face == null) return null;
            photo = new Bitmap(128, 128, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            FifaUtil.RemapRectangle(face, new Rectangle(face.Width / 4, 0, face.Width / 2, face.Height), photo, new Rectangle(0, 0, 128, 128));
            Bitmap hair = GetHairPart4Texture();
            if (hair != null)
            {
                using (Graphics g = Graphics.FromImage(photo))
                    g.DrawImage(hair, new Rectangle(0, 0, 128, 40));
            }
            return photo;
        }

        public bool SetPhoto(Fsh fsh)
        {
            if (FifaEnvironment.Fat == null || fsh == null) return false;
            FifaEnvironment.Fat.SetData(GetPhotoBaseFileName(), ToBytes(fsh));
            m_HasSpecificPhoto = true;
            return true;
        }

        public bool SetPhoto(Bitmap bitmap)
        {
            return bitmap != null && SetPhoto(new Fsh(bitmap));
        }

        /// <summary>
        /// After his id changed (IdArrayList.ChangeId), his own files take the new id. The first
        /// call only notes the id his files are named after.
        /// </summary>
        public void ChangeId()
        {
            if (m_FilesId >= 0 && m_FilesId != Id && FifaEnvironment.Fat != null)
            {
                string[] radixes = { "m228__", "face_", "haircolor_", "hairalfa_", "photo_" };
                string[] extensions = { ".o", ".fsh", ".tga", ".tga", ".fsh" };
                for (int i = 0; i < radixes.Length; i++)
                    FifaEnvironment.Fat.Rename(SpecificFileName(radixes[i], m_FilesId, extensions[i]), SpecificFileName(radixes[i], Id, extensions[i]));
            }
            m_FilesId = Id;
        }

        #endregion

        #region Head model

        /// <summary>
        /// The head built by the last CreateHead3D, null when it failed.
        /// </summary>
        public static Head3D s_Head3D;

        /// <summary>
        /// Writes an archived model into a file; false when it is not archived.
        /// </summary>
        private static bool ExtractModel(string name, string fileName)
        {
            byte[] data = FifaEnvironment.Fat == null ? null : FifaEnvironment.Fat.GetData(name);
            if (data == null) return false;
            File.WriteAllBytes(fileName, data);
            return true;
        }

        /// <summary>
        /// The model he resolves to: his own, else the generic head of his head code with the
        /// hair of his hair code. The textures are the names given; null when a model is
        /// missing.
        /// </summary>
        private Head3D GetHeadModel(string[] textureFileNames, string tempFileName)
        {
            if (ExtractModel(SpecificHeadModelFileName(), tempFileName))
                return new Head3D(tempFileName, textureFileNames, null);
            if (!ExtractModel("head_" + m_headtypecode.ToString() + ".o", tempFileName)) return null;
            Head3D head = new Head3D(tempFileName, textureFileNames, null);
            if (ExtractModel("hair_" + m_hairtypecode.ToString() + ".o", tempFileName))
            {
                Head3D hair = new Head3D(tempFileName, textureFileNames, null);
                if (head.CanMergeHair(hair)) head.MergeHair(hair);
            }
            return head;
        }

        public Head3D GetHeadModel()
        {
            return GetHeadModel(new string[4], Path.Combine(FifaEnvironment.TempFolder, "model.o"));
        }

        /// <summary>
        /// Builds his head into s_Head3D and writes it as a .x file, with his eyes, face and
        /// hair textures as .png files beside it; false, with s_Head3D null, when a model is
        /// missing or unreadable.
        /// </summary>
        public bool CreateHead3D(string xFile)
        {
            s_Head3D = null;
            string folder = Path.GetDirectoryName(xFile);
            string radix = Path.GetFileNameWithoutExtension(xFile);
            string[] names = { radix + "_eyes.png", radix + "_face.png", radix + "_hair4.png", radix + "_hair5.png" };
            Bitmap[] textures = { GetEyesTexture(), GetFaceTexture(), GetHairPart4Texture(), GetHairPart5Texture() };
            for (int i = 0; i < names.Length; i++)
            {
                if (textures[i] != null) textures[i].Save(Path.Combine(folder, names[i]), System.Drawing.Imaging.ImageFormat.Png);
                else File.Delete(Path.Combine(folder, names[i]));
            }
            try
            {
                s_Head3D = GetHeadModel(names, Path.Combine(folder, radix + ".o"));
            }
            catch (Exception)
            {
                s_Head3D = null;
            }
            if (s_Head3D == null) return false;
            s_Head3D.SaveXFile(xFile);
            return true;
        }

        /// <summary>
        /// His own head model becomes the model file, which makes his head specific.
        /// </summary>
        public void SetHeadModel(string fileName)
        {
            FifaEnvironment.Fat.SetData(SpecificHeadModelFileName(), File.ReadAllBytes(fileName));
            CleanFaceTexture();
            CleanHairTexture();
        }

        public bool DeleteHeadModel()
        {
            CleanFaceTexture();
            CleanHairTexture();
            return FifaEnvironment.Fat.Delete(SpecificHeadModelFileName());
        }

        #endregion
    }
}
