using System.Drawing;

namespace FifaLibrary09
{
    /// <summary>
    /// A shoe model by its brand code. Its pictures are archived as shoes_TYPE_COLOUR.fsh.
    /// </summary>
    public class Shoes : IdObject
    {
        public Shoes(int shoeTypeCode) : base(shoeTypeCode)
        {
        }

        public override string ToString()
        {
            return "Shoes n. " + Id.ToString();
        }

        /// <summary>
        /// The picture of the shoes of that brand and colour, or null.
        /// </summary>
        public static Bitmap GetShoes(int shoeTypeCode, int shoeColorCode)
        {
            return Player.GetFshBitmap("shoes_" + shoeTypeCode.ToString() + "_" + shoeColorCode.ToString() + ".fsh");
        }
    }
}
