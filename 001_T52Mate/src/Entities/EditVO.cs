/*
 * Decodes a byte record into a file name and length: the bytes are mapped onto File_tParams, and
 * the name is read as ASCII up to where IndexOf finds a zero byte, or in full when it finds none.
 */
using System.Text;
using T52Mate.Utils;

namespace T52Mate.Entities
{
    public class EditVO
    {
        public string fileName;

        public uint length;

        public EditVO(ref byte[] bytes)
        {
            var num = 0;
            var file_tParams = (File_tParams)bytes.BytesToStruct(typeof (File_tParams));
            num = file_tParams.filename.IndexOf(new byte[1]);
            if (num < 0)
            {
                num = file_tParams.filename.Length;
            }
            fileName = Encoding.ASCII.GetString(file_tParams.filename, 0, num);
            length = file_tParams.length;
        }
    }
}
