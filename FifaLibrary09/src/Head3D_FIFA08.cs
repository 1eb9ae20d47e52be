namespace FifaLibrary09
{
    /// <summary>
    /// A FIFA 08 head model. Its .o file has the layout of a FIFA 09 model (see Head3D) with the
    /// magic 0x38304448 ("HD08").
    /// </summary>
    public class Head3D_FIFA08 : Head3D
    {
        private const int c_Magic08 = 0x38304448;

        public Head3D_FIFA08(string oFile)
        {
            Load(oFile, c_Magic08);
        }
    }
}
