namespace AlneBex.Entities
{
    /// <summary>
    /// Connection-side codes. TYPE_PRINT numbers the print outputs 1 to 6, as the printType
    /// switches of ARTMenuUtil read them.
    /// </summary>
    public class Conn
    {
        public enum TYPE_PRINT
        {
            WeightResult = 1,
            PrintLine2 = 2,
            PrintLine3 = 3,
            PrintLine4 = 4,
            PrintLine5 = 5,
            PrintLine6 = 6,
        }
    }
}
