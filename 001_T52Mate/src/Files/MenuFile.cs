/*
 * Reads and writes a scale's menu settings as a folder of fixed-layout binary files with two-digit
 * names, each holding one marshalled struct. Initialize stores the shared static folder path that
 * IsExist, GetData and SetData all build on, so it has to be called first. GetData walks the names
 * in m_MenuFiles in order. For each file it checks the length against the struct's marshalled
 * size, converts the bytes to that struct and hands it to a T52MenuUtil setter together with the
 * shared m_MenuVO that Menu exposes. SetData goes the other way: for each listed name it fills a
 * struct from a caller-supplied T52MenuVO and writes the struct's bytes into the file. Every
 * member is static, so the folder path and the menu object are shared by all callers in the
 * process.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using T52Mate.Entities;
using System.Runtime.InteropServices;
using System.Globalization;
using T52Mate.Utils;
using T52Mate.UserMessages;

namespace T52Mate.Files
{
    /// <summary>
    /// Has only static members, so callers never create an instance. The folder path and the loaded
    /// menu object are common to all callers, and concurrent GetData or SetData calls would work on
    /// the same state.
    /// </summary>
    public class MenuFile
    {
        #region Member Variables

        /// <summary>
        /// Folder path that has a trailing backslash once Initialize has run. File names are
        /// appended to it directly, so "D:\menu" becomes "D:\menu\" and file 03 is then opened as
        /// "D:\menu\03". It is an empty string until Initialize is called.
        /// </summary>
        private static string m_strFullPath = string.Empty;
        private static string m_strPath = string.Empty;
        private static string m_strName = string.Empty;
        /// <summary>
        /// Target object that GetData passes to each T52MenuUtil setter. It is created once and is
        /// not reassigned in this class, so values from an earlier load stay in it unless a later
        /// file's setter overwrites them.
        /// </summary>
        private static T52MenuVO m_MenuVO = new T52MenuVO();
        /// <summary>
        /// The thirteen names that both GetData and SetData process, in this order. The branches in
        /// those methods only run for a name taken from this list. Adding or removing a name here
        /// therefore decides which files are read and written. Removing a name also stops GetData
        /// from requiring that file.
        /// </summary>
        private static List<string> m_MenuFiles = new List<string>() { "01", "02", "03", "04", "05", "06", "07", "08", "09", "10", "16", "23", "24" };

        #endregion

        #region Properties

        /// <summary>
        /// Returns the folder path as normalised by Initialize, including its trailing backslash.
        /// It is an empty string before Initialize runs.
        /// </summary>
        public static string FullPath
        {
            get { return m_strFullPath; }
        }

        public static string Path
        {
            get { return m_strPath; }
        }

        public static string Name
        {
            get { return m_strName; }
        }

        /// <summary>
        /// Returns the shared menu object that GetData fills. Every caller gets the same instance,
        /// so a change one caller makes to it is seen by later callers and by the next GetData.
        /// </summary>
        public static T52MenuVO Menu
        {
            get
            {
                return m_MenuVO;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Must run before IsExist, GetData or SetData, because all three build on the stored path.
        /// A null argument throws at the EndsWith call. An empty string becomes a single backslash.
        /// </summary>
        public static void Initialize(string folderFullPath)
        {
            m_strFullPath = folderFullPath;

            // Adding the separator here lets the other methods form each file path by plain
            // concatenation of m_strFullPath and a two-digit name, with no Path.Combine.
            if (!m_strFullPath.EndsWith("\\"))
                m_strFullPath += "\\";
        }

        /// <summary>
        /// m_strFullPath is a folder path ending in a backslash, so this checks whether that
        /// folder exists.
        /// </summary>
        public static bool IsExist()
        {
            // Before Initialize the stored path is empty, and Directory.Exists returns false for
            // an empty string.
            return Directory.Exists(m_strFullPath);
        }

        /// <summary>
        /// Loads every file named in m_MenuFiles and passes each converted struct, together with
        /// m_MenuVO, to its setter. It stops at the first problem. A missing file, or a file whose
        /// length differs from its struct's marshalled size, raises the H02002 UserException.
        /// Exceptions from opening, reading or converting also propagate. Files handled before the
        /// failure have already gone to their setters, so the menu object can be left partly
        /// updated.
        /// </summary>
        public static void GetData()
        {
            // Declared outside the try so the finally block can reach it. It refers to whichever
            // stream was opened most recently.
            FileStream fs = null;
            try
            {
                // Follows the list order, so a failure on one name leaves every name after it
                // unread.
                foreach (string f in m_MenuFiles)
                {
                    // An existing file goes through the size check and the conversion. A missing
                    // file falls through to the else branch at the end of the loop body.
                    if (File.Exists(m_strFullPath + f))
                    {
                        // A fresh T52MenuStruct is made for each file, so only the one field
                        // belonging to this file is filled when it reaches the setter.
                        T52MenuStruct menu = new T52MenuStruct();

                        // FileMode.Open never creates a file. The file was just checked to exist,
                        // but if it vanishes in between, the constructor throws
                        // FileNotFoundException.
                        using (fs = new FileStream(m_strFullPath + f, FileMode.Open))
                        {
                            // Each branch reassigns size before using it, so the zero here is
                            // never compared with a file length.
                            int size = 0;

                            // Every branch follows the same steps. It takes the marshalled size of
                            // the file's struct, requires the file length to equal it exactly,
                            // reads that many bytes, converts them, then passes the struct to its
                            // setter.
                            if (f.Equals("01"))
                            {
                                // Marshal.SizeOf gives the unmanaged size of the struct, including
                                // its fixed-length arrays and any layout padding. That is the
                                // exact byte count the file must hold.
                                size = Marshal.SizeOf(typeof(MENU_SETUP_tParams));
                                // The check is strict in both directions: a file one byte shorter
                                // or one byte longer than the struct raises the H02002
                                // UserException before anything is read.
                                if (size != fs.Length)
                                    throw new UserException("H02002");

                                // The buffer is sized from the struct rather than from the file.
                                // After the check above, the two sizes are the same number.
                                Byte[] contentBT = new Byte[size];
                                fs.Read(contentBT, 0, size);
                                // BytesToStruct turns the raw buffer into the setup struct. The
                                // cast relies on it returning an object of the type that is passed
                                // in.
                                menu.Setup = (MENU_SETUP_tParams)Calculate.BytesToStruct(contentBT, typeof(MENU_SETUP_tParams));
                                // The setter gets both the per-file T52MenuStruct, with only Setup
                                // filled, and the shared m_MenuVO.
                                T52MenuUtil.SetSetupStruct2T52MenuVO(menu, m_MenuVO);
                            }
                            else if (f.Equals("02"))
                            {
                                // File 02 uses the readout layout, with the same size check and
                                // conversion as file 01.
                                size = Marshal.SizeOf(typeof(MENU_READOUT_tParams));
                                if (size != fs.Length)
                                    throw new UserException("H02002");
                                
                                Byte[] contentBT = new Byte[size];
                                fs.Read(contentBT, 0, size);
                                menu.Readout = (MENU_READOUT_tParams)Calculate.BytesToStruct(contentBT, typeof(MENU_READOUT_tParams));
                                T52MenuUtil.SetReadoutStruct2T52MenuVO(menu, m_MenuVO);
                            }
                            else if (f.Equals("03"))
                            {
                                // File 03 holds weighing-mode settings. Files 04 to 07 below
                                // repeat this pattern, each with its own mode struct and setter.
                                size = Marshal.SizeOf(typeof(Menu_Weighing_tParams));
                                if (size != fs.Length)
                                    throw new UserException("H02002");

                                Byte[] contentBT = new Byte[size];
                                fs.Read(contentBT, 0, size);
                                menu.Weighing = (Menu_Weighing_tParams)Calculate.BytesToStruct(contentBT, typeof(Menu_Weighing_tParams));
                                T52MenuUtil.SetWeighingStruct2T52MenuVO(menu, m_MenuVO);
                            }
                            else if (f.Equals("04"))
                            {
                                size = Marshal.SizeOf(typeof(Menu_Counting_tParams));
                                if (size != fs.Length)
                                    throw new UserException("H02002");

                                Byte[] contentBT = new Byte[size];
                                fs.Read(contentBT, 0, size);
                                menu.Counting = (Menu_Counting_tParams)Calculate.BytesToStruct(contentBT, typeof(Menu_Counting_tParams));
                                T52MenuUtil.SetCountingStruct2T52MenuVO(menu, m_MenuVO);
                            }
                            else if (f.Equals("05"))
                            {
                                size = Marshal.SizeOf(typeof(Menu_Check_tParams));
                                if (size != fs.Length)
                                    throw new UserException("H02002");

                                Byte[] contentBT = new Byte[size];
                                fs.Read(contentBT, 0, size);
                                menu.Check = (Menu_Check_tParams)Calculate.BytesToStruct(contentBT, typeof(Menu_Check_tParams));
                                T52MenuUtil.SetCheckStruct2T52MenuVO(menu, m_MenuVO);
                            }
                            else if (f.Equals("06"))
                            {
                                size = Marshal.SizeOf(typeof(Menu_Percent_tParams));
                                if (size != fs.Length)
                                    throw new UserException("H02002");

                                Byte[] contentBT = new Byte[size];
                                fs.Read(contentBT, 0, size);
                                menu.Percent = (Menu_Percent_tParams)Calculate.BytesToStruct(contentBT, typeof(Menu_Percent_tParams));
                                T52MenuUtil.SetPercentStruct2T52MenuVO(menu, m_MenuVO);
                            }
                            else if (f.Equals("07"))
                            {
                                size = Marshal.SizeOf(typeof(Menu_Dynamic_tParams));
                                if (size != fs.Length)
                                    throw new UserException("H02002");

                                Byte[] contentBT = new Byte[size];
                                fs.Read(contentBT, 0, size);
                                menu.Dynamic = (Menu_Dynamic_tParams)Calculate.BytesToStruct(contentBT, typeof(Menu_Dynamic_tParams));
                                T52MenuUtil.SetDynamicStruct2T52MenuVO(menu, m_MenuVO);
                            }
                            else if (f.Equals("08"))
                            {
                                // File 08 uses the units layout. SetData fills it with eight
                                // enable flags, a four-byte name, a double factor, an exponent and
                                // an lsd selection.
                                size = Marshal.SizeOf(typeof(Menu_Units_tParams));
                                if (size != fs.Length)
                                    throw new UserException("H02002");

                                Byte[] contentBT = new Byte[size];
                                fs.Read(contentBT, 0, size);
                                menu.Units = (Menu_Units_tParams)Calculate.BytesToStruct(contentBT, typeof(Menu_Units_tParams));
                                T52MenuUtil.SetUnitStruct2T52MenuVO(menu, m_MenuVO);
                            }
                            else if (f.Equals("09"))
                            {
                                // File 09 uses the GMP layout, whose date, time and ID fields are
                                // fixed-size text buffers.
                                size = Marshal.SizeOf(typeof(Menu_GMP_tParams));
                                if (size != fs.Length)
                                    throw new UserException("H02002");

                                Byte[] contentBT = new Byte[size];
                                fs.Read(contentBT, 0, size);
                                menu.GMP = (Menu_GMP_tParams)Calculate.BytesToStruct(contentBT, typeof(Menu_GMP_tParams));
                                T52MenuUtil.SetGMPStruct2T52MenuVO(menu, m_MenuVO);
                            }
                            else if (f.Equals("10"))
                            {
                                // Files 10 through 15 all use the Menu_RS232_tParams layout, so
                                // their size checks are identical. They differ only in which
                                // T52MenuStruct field is filled and which setter runs.
                                size = Marshal.SizeOf(typeof(Menu_RS232_tParams));
                                if (size != fs.Length)
                                    throw new UserException("H02002");

                                Byte[] contentBT = new Byte[size];
                                fs.Read(contentBT, 0, size);
                                menu.RS232MVO = (Menu_RS232_tParams)Calculate.BytesToStruct(contentBT, typeof(Menu_RS232_tParams));
                                T52MenuUtil.SetRS232ConfigStruct2T52MenuVO(menu, m_MenuVO);
                            }
                            else if (f.Equals("11"))
                            {
                                size = Marshal.SizeOf(typeof(Menu_RS232_tParams));
                                if (size != fs.Length)
                                    throw new UserException("H02002");

                                Byte[] contentBT = new Byte[size];
                                fs.Read(contentBT, 0, size);
                                menu.OptionRS232MVO = (Menu_RS232_tParams)Calculate.BytesToStruct(contentBT, typeof(Menu_RS232_tParams));
                                T52MenuUtil.SetOptionRS232ConfigStruct2T52MenuVO(menu, m_MenuVO);
                            }
                            else if (f.Equals("12"))
                            {
                                size = Marshal.SizeOf(typeof(Menu_RS232_tParams));
                                if (size != fs.Length)
                                    throw new UserException("H02002");

                                Byte[] contentBT = new Byte[size];
                                fs.Read(contentBT, 0, size);
                                menu.USBMVO = (Menu_RS232_tParams)Calculate.BytesToStruct(contentBT, typeof(Menu_RS232_tParams));
                                T52MenuUtil.SetUSBConfigStruct2T52MenuVO(menu, m_MenuVO);
                            }
                            else if (f.Equals("13"))
                            {
                                size = Marshal.SizeOf(typeof(Menu_RS232_tParams));
                                if (size != fs.Length)
                                    throw new UserException("H02002");

                                Byte[] contentBT = new Byte[size];
                                fs.Read(contentBT, 0, size);
                                menu.RS485MVO = (Menu_RS232_tParams)Calculate.BytesToStruct(contentBT, typeof(Menu_RS232_tParams));
                                T52MenuUtil.SetRS485ConfigStruct2T52MenuVO(menu, m_MenuVO);
                            }
                            else if (f.Equals("14"))
                            {
                                size = Marshal.SizeOf(typeof(Menu_RS232_tParams));
                                if (size != fs.Length)
                                    throw new UserException("H02002");

                                Byte[] contentBT = new Byte[size];
                                fs.Read(contentBT, 0, size);
                                menu.EthernetMVO = (Menu_RS232_tParams)Calculate.BytesToStruct(contentBT, typeof(Menu_RS232_tParams));
                                T52MenuUtil.SetEthernetConfigStruct2T52MenuVO(menu, m_MenuVO);
                            }
                            else if (f.Equals("15"))
                            {
                                size = Marshal.SizeOf(typeof(Menu_RS232_tParams));
                                if (size != fs.Length)
                                    throw new UserException("H02002");

                                Byte[] contentBT = new Byte[size];
                                fs.Read(contentBT, 0, size);
                                menu.WIFIMVO = (Menu_RS232_tParams)Calculate.BytesToStruct(contentBT, typeof(Menu_RS232_tParams));
                                T52MenuUtil.SetWIFIConfigStruct2T52MenuVO(menu, m_MenuVO);
                            }
                            else if (f.Equals("16"))
                            {
                                // Files 16 through 21 share Menu_Printing_tParams in the same way,
                                // each filling its own field of T52MenuStruct.
                                size = Marshal.SizeOf(typeof(Menu_Printing_tParams));
                                if (size != fs.Length)
                                    throw new UserException("H02002");

                                Byte[] contentBT = new Byte[size];
                                fs.Read(contentBT, 0, size);
                                menu.RS232PVO = (Menu_Printing_tParams)Calculate.BytesToStruct(contentBT, typeof(Menu_Printing_tParams));
                                T52MenuUtil.SetRS232SetupStruct2T52MenuVO(menu, m_MenuVO);
                            }
                            else if (f.Equals("17"))
                            {
                                size = Marshal.SizeOf(typeof(Menu_Printing_tParams));
                                if (size != fs.Length)
                                    throw new UserException("H02002");

                                Byte[] contentBT = new Byte[size];
                                fs.Read(contentBT, 0, size);
                                menu.OptionRS232PVO = (Menu_Printing_tParams)Calculate.BytesToStruct(contentBT, typeof(Menu_Printing_tParams));
                                T52MenuUtil.SetOptionRS232SetupStruct2T52MenuVO(menu, m_MenuVO);
                            }
                            else if (f.Equals("18"))
                            {
                                size = Marshal.SizeOf(typeof(Menu_Printing_tParams));
                                if (size != fs.Length)
                                    throw new UserException("H02002");

                                Byte[] contentBT = new Byte[size];
                                fs.Read(contentBT, 0, size);
                                menu.USBPVO = (Menu_Printing_tParams)Calculate.BytesToStruct(contentBT, typeof(Menu_Printing_tParams));
                                T52MenuUtil.SetUSBSetupStruct2T52MenuVO(menu, m_MenuVO);
                            }
                            else if (f.Equals("19"))
                            {
                                size = Marshal.SizeOf(typeof(Menu_Printing_tParams));
                                if (size != fs.Length)
                                    throw new UserException("H02002");

                                Byte[] contentBT = new Byte[size];
                                fs.Read(contentBT, 0, size);
                                menu.RS485PVO = (Menu_Printing_tParams)Calculate.BytesToStruct(contentBT, typeof(Menu_Printing_tParams));
                                T52MenuUtil.SetRS485SetupStruct2T52MenuVO(menu, m_MenuVO);
                            }
                            else if (f.Equals("20"))
                            {
                                size = Marshal.SizeOf(typeof(Menu_Printing_tParams));
                                if (size != fs.Length)
                                    throw new UserException("H02002");

                                Byte[] contentBT = new Byte[size];
                                fs.Read(contentBT, 0, size);
                                menu.EthernetPVO = (Menu_Printing_tParams)Calculate.BytesToStruct(contentBT, typeof(Menu_Printing_tParams));
                                T52MenuUtil.SetEthernetSetupStruct2T52MenuVO(menu, m_MenuVO);
                            }
                            else if (f.Equals("21"))
                            {
                                size = Marshal.SizeOf(typeof(Menu_Printing_tParams));
                                if (size != fs.Length)
                                    throw new UserException("H02002");

                                Byte[] contentBT = new Byte[size];
                                fs.Read(contentBT, 0, size);
                                menu.WIFIPVO = (Menu_Printing_tParams)Calculate.BytesToStruct(contentBT, typeof(Menu_Printing_tParams));
                                T52MenuUtil.SetWIFISetupStruct2T52MenuVO(menu, m_MenuVO);
                            }
                            else if (f.Equals("22"))
                            {
                                // File 22 uses the analog layout, which SetData fills with a
                                // source, an output type and two numeric values.
                                size = Marshal.SizeOf(typeof(Menu_Analog_tParams));
                                if (size != fs.Length)
                                    throw new UserException("H02002");

                                Byte[] contentBT = new Byte[size];
                                fs.Read(contentBT, 0, size);
                                menu.Analog = (Menu_Analog_tParams)Calculate.BytesToStruct(contentBT, typeof(Menu_Analog_tParams));
                                T52MenuUtil.SetAnalogStruct2T52MenuVO(menu, m_MenuVO);
                            }
                            else if (f.Equals("23"))
                            {
                                // File 23 holds the key-lock flags.
                                size = Marshal.SizeOf(typeof(Menu_LockKey_tParams));
                                if (size != fs.Length)
                                    throw new UserException("H02002");

                                Byte[] contentBT = new Byte[size];
                                fs.Read(contentBT, 0, size);
                                menu.LockKey = (Menu_LockKey_tParams)Calculate.BytesToStruct(contentBT, typeof(Menu_LockKey_tParams));
                                T52MenuUtil.SetLockKeyStruct2T52MenuVO(menu, m_MenuVO);
                            }
                            else if (f.Equals("24"))
                            {
                                // File 24 holds the SD card options together with the
                                // user-authority and password-rule settings.
                                size = Marshal.SizeOf(typeof(Menu_SDCARD_tParams));
                                if (size != fs.Length)
                                    throw new UserException("H02002");

                                Byte[] contentBT = new Byte[size];
                                fs.Read(contentBT, 0, size);
                                menu.SDCard = (Menu_SDCARD_tParams)Calculate.BytesToStruct(contentBT, typeof(Menu_SDCARD_tParams));
                                T52MenuUtil.SetSDCardStruct2T52MenuVO(menu, m_MenuVO);
                            }
                        }
                    }
                    else if (f.Equals("01") ||
                        f.Equals("02") ||
                        f.Equals("03") ||
                        f.Equals("04") ||
                        f.Equals("05") ||
                        f.Equals("06") ||
                        f.Equals("07") ||
                        f.Equals("08") ||
                        f.Equals("09") ||
                        f.Equals("10") ||
                        f.Equals("16") ||
                        f.Equals("23") ||
                        f.Equals("24"))
                    {
                        // The names tested in this condition are the same thirteen as in
                        // m_MenuFiles, so any listed file that is missing ends the load here.
                        throw new UserException("H02002");
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // fs refers to the stream from the last using block, which is already disposed.
                // Calling Close and Dispose again on a FileStream has no further effect. If a
                // FileStream constructor threw, fs still refers to the stream opened before it.
                if (fs != null)
                {
                    fs.Close();
                    fs.Dispose();
                    fs = null;
                }
            }
        }

        /// <summary>
        /// Writes the listed files from menu and creates the folder if needed. Most values are
        /// selections: each passes through T52MenuUtil.GetEnumName with the matching TID enum type,
        /// then through GetTIDValue, and is narrowed to UInt16. A few numbers and all text fields
        /// are copied directly. opStates is read only in the branches for optional ports, and only
        /// its first byte is read.
        /// </summary>
        public static void SetData(T52MenuVO menu, Byte[] opStates)
        {
            // Declared outside the try so the finally block can reach the most recently opened
            // stream.
            FileStream fs = null;
            try
            {
                // CreateDirectory also creates any missing parent folders, so a nested path works
                // on the first save.
                if (!Directory.Exists(m_strFullPath))
                    Directory.CreateDirectory(m_strFullPath);

                // Files are written in list order. An exception on one name leaves earlier files
                // already written and later files untouched.
                foreach (string f in m_MenuFiles)
                {
                    // OpenOrCreate either opens an existing file with its position at the start,
                    // or creates an empty one. The struct bytes are written from offset zero.
                    using (fs = new FileStream(m_strFullPath + f, FileMode.OpenOrCreate))
                    {
                        // Stays null when a branch builds nothing; the check after the branches
                        // then skips the write.
                        Byte[] contentBT = null;

                        if (f.Equals("01"))
                        {
                            // A new struct starts with numeric fields at zero and array fields
                            // null. Any field this branch does not assign is written as zero.
                            MENU_SETUP_tParams param = new MENU_SETUP_tParams();
                            // Pattern used for nearly every field. The menu value and the TID enum
                            // type go to GetEnumName, that result goes to GetTIDValue, and its
                            // result is cast to UInt16 for the struct.
                            param.calUnit = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_CapUnit), menu.Setup_CalUnit));
                            param.range = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Range), menu.Setup_Range));
                            param.language = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Language), menu.Setup_Language));
                            param.pwrOnZero = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Enable), menu.Setup_PowerOnZero));
                            param.pwrOnUnit = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_PowerOnUnit), menu.Setup_PowerOnUnit));
                            param.keyBeep = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Enable), menu.Setup_KeepBeep));
                            param.beepVolume = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_BeepVolume), menu.Setup_BeepVolume));
                            param.TransCounter = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Enable), menu.Setup_TransCounter));
                            // Fixed-size buffers must match the struct's marshalled array lengths.
                            // Each box's MaxLength (MainFrame.resx) keeps its text within its
                            // buffer, and shorter text is left zero-padded.
                            param.nextTrans = new byte[8];
                            // GetBytes on a null string throws ArgumentNullException. CopyTo
                            // throws ArgumentException when the encoded text is longer than the
                            // eight-byte buffer. Characters outside ASCII are encoded as '?'. For
                            // example, "123" fills the first three bytes.
                            Encoding.ASCII.GetBytes(menu.Setup_NextTrans).CopyTo(param.nextTrans, 0);
                            param.password = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Enable), menu.Setup_Password));
                            param.setpassword = new byte[7];
                            // Both password buffers are seven bytes, so text of up to seven ASCII
                            // characters fits; an eighth character makes CopyTo throw.
                            Encoding.ASCII.GetBytes(menu.Setup_SetPassword).CopyTo(param.setpassword, 0);
                            param.confirmpassword = new byte[7];
                            Encoding.ASCII.GetBytes(menu.Setup_ConfirmPassword).CopyTo(param.confirmpassword, 0);
                            // The byte image produced here is written at the end of the loop body.
                            // GetData accepts the file back only if its length equals
                            // Marshal.SizeOf of this struct.
                            contentBT = Calculate.StructToBytes(param);
                        }
                        else if (f.Equals("02"))
                        {
                            // Readout settings are all selections, so every field goes through the
                            // enum-name and TID mapping.
                            MENU_READOUT_tParams param = new MENU_READOUT_tParams();
                            param.stability = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Stability), menu.Readout_Stability));
                            param.zeroRange = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_ZeroRange), menu.Readout_ZeroRange));
                            param.filterLevel = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_FilterLevel), menu.Readout_FilterLevel));
                            param.AZT = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_AZT), menu.Readout_AZT));
                            param.backLight = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Backlight), menu.Readout_Backlight));
                            param.brightness = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Brightness), menu.Readout_Brightness));
                            param.screenSaver = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_ScreenSaver), menu.Readout_ScreenSaver));
                            param.autoOff = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_AutoOff), menu.Readout_AutoOff));
                            param.adjustContrast = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_AdjustContrast), menu.Readout_AdjustContrast));
                            contentBT = Calculate.StructToBytes(param);
                        }
                        else if (f.Equals("03"))
                        {
                            Menu_Weighing_tParams param = new Menu_Weighing_tParams();
                            // Weighing and counting modes map inputs with TID_ExtIn_General and
                            // outputs with TID_ExtOut_General. The check and dynamic modes pass
                            // different enum types, so the type given to GetEnumName has to match
                            // the mode being written.
                            param.enabled = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Enable), menu.ModeVO_Weighing.Enable));
                            param.externalInput1 = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_ExtIn_General), menu.ModeVO_Weighing.ExtIn1));
                            param.externalInput2 = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_ExtIn_General), menu.ModeVO_Weighing.ExtIn2));
                            param.externalOutput1 = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_ExtOut_General), menu.ModeVO_Weighing.ExtOut1));
                            param.externalOutput2 = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_ExtOut_General), menu.ModeVO_Weighing.ExtOut2));
                            param.externalOutput3 = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_ExtOut_General), menu.ModeVO_Weighing.ExtOut3));
                            param.externalOutput4 = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_ExtOut_General), menu.ModeVO_Weighing.ExtOut4));
                            contentBT = Calculate.StructToBytes(param);
                        }
                        else if (f.Equals("04"))
                        {
                            Menu_Counting_tParams param = new Menu_Counting_tParams();
                            param.enabled = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Enable), menu.ModeVO_Counting.Enable));
                            param.externalInput1 = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_ExtIn_General), menu.ModeVO_Counting.ExtIn1));
                            param.externalInput2 = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_ExtIn_General), menu.ModeVO_Counting.ExtIn2));
                            param.externalOutput1 = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_ExtOut_General), menu.ModeVO_Counting.ExtOut1));
                            param.externalOutput2 = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_ExtOut_General), menu.ModeVO_Counting.ExtOut2));
                            param.externalOutput3 = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_ExtOut_General), menu.ModeVO_Counting.ExtOut3));
                            param.externalOutput4 = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_ExtOut_General), menu.ModeVO_Counting.ExtOut4));
                            contentBT = Calculate.StructToBytes(param);
                        }
                        else if (f.Equals("05"))
                        {
                            Menu_Check_tParams param = new Menu_Check_tParams();
                            param.enabled = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Enable), menu.ModeVO_Check.Enable));
                            param.externalInput1 = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_ExtIn_General), menu.ModeVO_Check.ExtIn1));
                            param.externalInput2 = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_ExtIn_General), menu.ModeVO_Check.ExtIn2));
                            // Check-mode outputs use TID_ExtOut_Check rather than the general
                            // output enum.
                            param.externalOutput1 = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_ExtOut_Check), menu.ModeVO_Check.ExtOut1));
                            param.externalOutput2 = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_ExtOut_Check), menu.ModeVO_Check.ExtOut2));
                            param.externalOutput3 = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_ExtOut_Check), menu.ModeVO_Check.ExtOut3));
                            param.externalOutput4 = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_ExtOut_Check), menu.ModeVO_Check.ExtOut4));
                            contentBT = Calculate.StructToBytes(param);
                        }
                        else if (f.Equals("06"))
                        {
                            Menu_Percent_tParams param = new Menu_Percent_tParams();
                            // Percent mode stores only its enable flag. Any other fields in its
                            // struct stay at zero.
                            param.enabled = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Enable), menu.ModeVO_Percent.Enable));
                            contentBT = Calculate.StructToBytes(param);
                        }
                        else if (f.Equals("07"))
                        {
                            Menu_Dynamic_tParams param = new Menu_Dynamic_tParams();
                            param.enabled = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Enable), menu.ModeVO_Dynamic.Enable));
                            // Dynamic mode has its own input enum, TID_ExtIn_Dynamic, and uses
                            // TID_ExtOut_Check for its outputs, like check mode.
                            param.externalInput1 = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_ExtIn_Dynamic), menu.ModeVO_Dynamic.ExtIn1));
                            param.externalInput2 = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_ExtIn_Dynamic), menu.ModeVO_Dynamic.ExtIn2));
                            param.externalOutput1 = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_ExtOut_Check), menu.ModeVO_Dynamic.ExtOut1));
                            param.externalOutput2 = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_ExtOut_Check), menu.ModeVO_Dynamic.ExtOut2));
                            param.externalOutput3 = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_ExtOut_Check), menu.ModeVO_Dynamic.ExtOut3));
                            param.externalOutput4 = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_ExtOut_Check), menu.ModeVO_Dynamic.ExtOut4));
                            contentBT = Calculate.StructToBytes(param);
                        }
                        else if (f.Equals("08"))
                        {
                            Menu_Units_tParams param = new Menu_Units_tParams();
                            // ushort is the same type as UInt16 used elsewhere. Each unit is an
                            // on/off flag mapped through TID_Enable.
                            param.kilogram = (ushort)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Enable), menu.Unit_Kilogram));
                            param.pound = (ushort)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Enable), menu.Unit_Pound));
                            param.gram = (ushort)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Enable), menu.Unit_Gram));
                            param.ounce = (ushort)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Enable), menu.Unit_Ounce));
                            param.poundounce = (ushort)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Enable), menu.Unit_PoundOunce));
                            param.tonne = (ushort)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Enable), menu.Unit_Tonne));
                            param.ton = (ushort)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Enable), menu.Unit_Ton));
                            param.customunit = (ushort)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Enable), menu.Unit_CustomUnit));
                            // The custom unit name is limited to four ASCII bytes; longer text
                            // makes CopyTo throw.
                            param.name = new byte[4];
                            Encoding.ASCII.GetBytes(menu.Unit_UnitName).CopyTo(param.name, 0);
                            param.factor = Convert.ToDouble(menu.Unit_Factor);
                            param.exponent = (ushort)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Exponent), menu.Unit_Exponent));
                            param.lsd = (ushort)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_LSD), menu.Unit_LSD));
                            contentBT = Calculate.StructToBytes(param);
                        }
                        else if (f.Equals("09"))
                        {
                            Menu_GMP_tParams param = new Menu_GMP_tParams();
                            // The stored format codes come from the TID mapping. The switches
                            // below, however, use the raw menu values to pick the .NET format
                            // strings for the text fields.
                            param.dateFmt = (ushort)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_DateFormat), menu.GMP_DateFormat));
                            param.timeFmt = (ushort)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_TimeFormat), menu.GMP_TimeFormat));

                            // These defaults apply when the menu value matches no case below. A
                            // date format of 3 keeps month-first order, and a time format of 2
                            // keeps 24-hour time.
                            string formatDate = "MM/dd/yyyy";
                            string formatTime = "HH:mm";

                            switch (menu.GMP_DateFormat)
                            {
                                case 0:
                                    formatDate = "MM/dd/yyyy";
                                    break;
                                case 1:
                                    formatDate = "dd/MM/yyyy";
                                    break;
                                case 2:
                                    formatDate = "yyyy/MM/dd";
                                    break;
                            }

                            switch (menu.GMP_TimeFormat)
                            {
                                case 0:
                                    // "hh:mm tt" uses the invariant culture's AM/PM designator.
                                    formatTime = "hh:mm tt";
                                    break;
                                case 1:
                                    formatTime = "HH:mm";
                                    break;
                            }

                            // Each text field in this layout gets a 42-byte buffer. A formatted
                            // date is 10 characters and a time is 5 or 8, so both fit with room to
                            // spare.
                            param.date = new byte[42];
                            // Formatting with CultureInfo.InvariantCulture keeps '/' as the date
                            // separator. Under a culture whose separator is '.', the same pattern
                            // would produce dots instead.
                            Encoding.ASCII.GetBytes(menu.GMP_Date_DT.ToString(formatDate, CultureInfo.InvariantCulture)).CopyTo(param.date, 0);
                            param.time = new byte[42];
                            // Only the time-of-day part of GMP_Time_DT is used. A time of 14:05 is
                            // written as "02:05 PM" under format 0 and as "14:05" under format 1.
                            Encoding.ASCII.GetBytes(menu.GMP_Time_DT.ToString(formatTime, CultureInfo.InvariantCulture)).CopyTo(param.time, 0);
                            param.projectId = new byte[42];
                            // Project and scale IDs are copied as typed. Text longer than 42 ASCII
                            // bytes makes CopyTo throw, and a null ID throws
                            // ArgumentNullException.
                            Encoding.ASCII.GetBytes(menu.GMP_ProjectID).CopyTo(param.projectId, 0);
                            param.scaleId = new byte[42];
                            Encoding.ASCII.GetBytes(menu.GMP_ScaleID).CopyTo(param.scaleId, 0);
                            contentBT = Calculate.StructToBytes(param);
                        }
                        else if (f.Equals("10"))
                        {
                            Menu_RS232_tParams param = new Menu_RS232_tParams();
                            // Built-in port settings: baud, parity, stop bits and handshake are
                            // all TID selections.
                            param.baudrate = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_RS232BaudRate), menu.RS232MVO.Baud));
                            param.parity = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Parity), menu.RS232MVO.Parity));
                            param.stopbit = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Stopbits), menu.RS232MVO.Stop));
                            param.handshake = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Handshake), menu.RS232MVO.HandSh));
                            // Each alternate command gets two bytes, its box's MaxLength.
                            param.altPrint = new byte[2];
                            param.altTare = new byte[2];
                            param.altZero = new byte[2];
                            // A one-character command fills the first byte and leaves the second
                            // at zero.
                            Encoding.ASCII.GetBytes(menu.RS232MVO.AC_Print).CopyTo(param.altPrint, 0);
                            Encoding.ASCII.GetBytes(menu.RS232MVO.AC_Tare).CopyTo(param.altTare, 0);
                            Encoding.ASCII.GetBytes(menu.RS232MVO.AC_Zero).CopyTo(param.altZero, 0);
                            contentBT = Calculate.StructToBytes(param);
                        }
                        else if (f.Equals("11"))
                        {
                            // When the first byte of opStates matches the installed state for this
                            // port, the struct is built. Otherwise contentBT stays null and the
                            // file receives no bytes.
                            if (opStates[0] == (byte)MenuFilter.OptionPortState.Option232Installed)
                            {
                                Menu_RS232_tParams param = new Menu_RS232_tParams();
                                param.baudrate = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_RS232BaudRate), menu.OptionRS232MVO.Baud));
                                param.parity = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Parity), menu.OptionRS232MVO.Parity));
                                param.stopbit = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Stopbits), menu.OptionRS232MVO.Stop));
                                param.handshake = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Handshake), menu.OptionRS232MVO.HandSh));
                                param.altPrint = new byte[2];
                                param.altTare = new byte[2];
                                param.altZero = new byte[2];
                                Encoding.ASCII.GetBytes(menu.OptionRS232MVO.AC_Print).CopyTo(param.altPrint, 0);
                                Encoding.ASCII.GetBytes(menu.OptionRS232MVO.AC_Tare).CopyTo(param.altTare, 0);
                                Encoding.ASCII.GetBytes(menu.OptionRS232MVO.AC_Zero).CopyTo(param.altZero, 0);
                                contentBT = Calculate.StructToBytes(param);
                            }
                        }
                        else if (f.Equals("12"))
                        {
                            if (opStates[0] == (byte)MenuFilter.OptionPortState.OptionUSBInstalled)
                            {
                                Menu_RS232_tParams param = new Menu_RS232_tParams();
                                param.baudrate = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_RS232BaudRate), menu.USBMVO.Baud));
                                param.parity = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Parity), menu.USBMVO.Parity));
                                param.stopbit = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Stopbits), menu.USBMVO.Stop));
                                param.handshake = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Handshake), menu.USBMVO.HandSh));
                                param.altPrint = new byte[2];
                                param.altTare = new byte[2];
                                param.altZero = new byte[2];
                                Encoding.ASCII.GetBytes(menu.USBMVO.AC_Print).CopyTo(param.altPrint, 0);
                                Encoding.ASCII.GetBytes(menu.USBMVO.AC_Tare).CopyTo(param.altTare, 0);
                                Encoding.ASCII.GetBytes(menu.USBMVO.AC_Zero).CopyTo(param.altZero, 0);
                                contentBT = Calculate.StructToBytes(param);
                            }
                        }
                        else if (f.Equals("13"))
                        {
                            if (opStates[0] == (byte)MenuFilter.OptionPortState.OptionRS485Installed)
                            {
                                Menu_RS232_tParams param = new Menu_RS232_tParams();
                                // The RS485 variant also carries a station address, copied as is.
                                // The variants for files 10 to 12 leave that field at zero.
                                param.address = menu.RS485MVO.Address;
                                param.baudrate = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_RS232BaudRate), menu.RS485MVO.Baud));
                                param.parity = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Parity), menu.RS485MVO.Parity));
                                param.stopbit = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Stopbits), menu.RS485MVO.Stop));
                                param.handshake = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Handshake), menu.RS485MVO.HandSh));
                                param.altPrint = new byte[2];
                                param.altTare = new byte[2];
                                param.altZero = new byte[2];
                                Encoding.ASCII.GetBytes(menu.RS485MVO.AC_Print).CopyTo(param.altPrint, 0);
                                Encoding.ASCII.GetBytes(menu.RS485MVO.AC_Tare).CopyTo(param.altTare, 0);
                                Encoding.ASCII.GetBytes(menu.RS485MVO.AC_Zero).CopyTo(param.altZero, 0);
                                contentBT = Calculate.StructToBytes(param);
                            }
                        }
                        else if (f.Equals("14"))// ETHERNET_CONFIG, not set.
                        {

                        }
                        else if (f.Equals("15"))// WIFI_CONFIG, not set.
                        {

                        }
                        else if (f.Equals("16"))
                        {
                            Menu_Printing_tParams param = new Menu_Printing_tParams();
                            // Printing settings: assignment, stable-only, auto mode and print
                            // options are TID selections.
                            param.assignment = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Assignment), menu.RS232PVO.Assignment));
                            param.stableOnly = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Enable), menu.RS232PVO.StableWeightOnly));
                            param.automode = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_StableMode), menu.RS232PVO.AutoMode));
                            // The interval is stored as its plain number rather than through the
                            // TID mapping, so 5 is written as 5.
                            param.interval = (UInt16)menu.RS232PVO.Interval;
                            param.printOptions = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_PrintSelect), menu.RS232PVO.PrintOptions));
                            // The template is created fresh and only its option is set. Its 300
                            // fields and its 420-byte edit string are written as zeros.
                            param.printerTemplate = new PrinterTemplate();
                            param.printerTemplate.option = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_PrintTemplate), menu.RS232PVO.PrintTemplate));
                            param.printerTemplate.field = new UInt16[300];
                            param.printerTemplate.editstring = new byte[420];
                            contentBT = Calculate.StructToBytes(param);
                        }
                        else if (f.Equals("17"))
                        {
                            if (opStates[0] == (byte)MenuFilter.OptionPortState.Option232Installed)
                            {
                                Menu_Printing_tParams param = new Menu_Printing_tParams();
                                param.assignment = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Assignment), menu.OptionRS232PVO.Assignment));
                                param.stableOnly = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Enable), menu.OptionRS232PVO.StableWeightOnly));
                                param.automode = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_StableMode), menu.OptionRS232PVO.AutoMode));
                                param.interval = (UInt16)menu.OptionRS232PVO.Interval;
                                param.printOptions = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_PrintSelect), menu.OptionRS232PVO.PrintOptions));
                                param.printerTemplate = new PrinterTemplate();
                                param.printerTemplate.option = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_PrintTemplate), menu.RS232PVO.PrintTemplate));
                                param.printerTemplate.field = new UInt16[300];
                                param.printerTemplate.editstring = new byte[420];
                                contentBT = Calculate.StructToBytes(param);
                            }
                        }
                        else if (f.Equals("18"))
                        {
                            if (opStates[0] == (byte)MenuFilter.OptionPortState.OptionUSBInstalled)
                            {
                                Menu_Printing_tParams param = new Menu_Printing_tParams();
                                param.assignment = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Assignment), menu.USBPVO.Assignment));
                                param.stableOnly = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Enable), menu.USBPVO.StableWeightOnly));
                                param.automode = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_StableMode), menu.USBPVO.AutoMode));
                                param.interval = (UInt16)menu.USBPVO.Interval;
                                param.printerTemplate.option = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_PrintTemplate), menu.USBPVO.PrintTemplate));
                                contentBT = Calculate.StructToBytes(param);
                            }
                        }
                        else if (f.Equals("19"))
                        {
                            if (opStates[0] == (byte)MenuFilter.OptionPortState.OptionRS485Installed)
                            {
                                Menu_Printing_tParams param = new Menu_Printing_tParams();
                                param.assignment = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Assignment), menu.RS485PVO.Assignment));
                                param.stableOnly = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Enable), menu.RS485PVO.StableWeightOnly));
                                param.automode = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_StableMode), menu.RS485PVO.AutoMode));
                                param.interval = (UInt16)menu.RS485PVO.Interval;
                                param.printerTemplate = new PrinterTemplate();
                                param.printerTemplate.option = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_PrintTemplate), menu.RS232PVO.PrintTemplate));
                                param.printerTemplate.field = new UInt16[300];
                                param.printerTemplate.editstring = new byte[420];
                                contentBT = Calculate.StructToBytes(param);
                            }
                        }
                        else if (f.Equals("20"))// Not set.
                        {

                        }
                        else if (f.Equals("21"))// Not set.
                        {

                        }
                        else if (f.Equals("22"))
                        {
                            // The analog settings are built only when the first byte of opStates
                            // reports the analog option as installed.
                            if (opStates[0] == (byte)MenuFilter.OptionPortState.OptionAnalogInstalled)
                            {
                                Menu_Analog_tParams param = new Menu_Analog_tParams();
                                param.source = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Source), menu.Analog_Source));
                                param.outputType = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_OutputType), menu.Analog_OutputType));
                                // Zero and full-scale values are copied into the struct without
                                // conversion.
                                param.zeroValue = menu.Analog_ZeroValue;
                                param.fullScaleValue = menu.Analog_FullScaleValue;
                                contentBT = Calculate.StructToBytes(param);
                            }
                        }
                        else if (f.Equals("23"))
                        {
                            Menu_LockKey_tParams param = new Menu_LockKey_tParams();
                            // Each key lock is an on/off flag through TID_Enable. LockKey_Soft
                            // supplies the function-button lock.
                            param.lockAllButtons = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Enable), menu.LockKey_All));
                            param.lockOffButton = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Enable), menu.LockKey_Off));
                            param.lockZeroButton = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Enable), menu.LockKey_Zero));
                            param.lockPrintButton = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Enable), menu.LockKey_Print));
                            param.lockUnitButton = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Enable), menu.LockKey_Unit));
                            param.lockFunctionButton = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Enable), menu.LockKey_Soft));
                            param.lockModeButton = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Enable), menu.LockKey_Mode));
                            param.lockTareButton = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Enable), menu.LockKey_Tare));
                            param.lockMenuButton = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Enable), menu.LockKey_Menu));
                            contentBT = Calculate.StructToBytes(param);
                        }
                        // This test stands alone rather than as another else-if. Because f holds a
                        // single name, only one branch matches either way.
                        if (f.Equals("24"))
                        {
                            Menu_SDCARD_tParams param = new Menu_SDCARD_tParams();
                            // The SD card options and the user settings share this file. Memory,
                            // link target and the password rules use their own TID enums, while
                            // the authority switches use TID_Enable.
                            param.libraryEnable = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Enable), menu.SDCard_Library));
                            param.memoryEnable = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Memory), menu.SDCard_Memory));
                            param.linkto = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_LinkTo), menu.SDCard_LinkTo));
                            param.calibrationauthority = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Enable), menu.User_SA_Calibration));
                            param.dateandtimeauthority = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Enable), menu.User_SA_DateTime));
                            param.setupauthority = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Enable), menu.User_SA_Setup));
                            param.communicationauthority = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Enable), menu.User_SA_Communicatino));
                            param.memoryauthority = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Enable), menu.User_SA_Memory));
                            param.libraryauthority = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Enable), menu.User_SA_Library));
                            param.maintenanceauthority = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Enable), menu.User_SA_Maintenance));
                            param.passwordnotification = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_PasswordNotification), menu.User_PR_PasswordNotification));
                            param.minlength = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_MinLength), menu.User_PR_MinLength));
                            param.complexity = (UInt16)T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Complexity), menu.User_PR_Complexity));
                            contentBT = Calculate.StructToBytes(param);
                        }

                        // Names whose branch built nothing skip the write, which leaves the opened
                        // or newly created file as it was.
                        if (contentBT != null)
                        {
                            // Disposing the BinaryWriter also closes fs, because this constructor
                            // does not leave the stream open. The outer using then disposes a
                            // stream that is already closed, which has no further effect.
                            using (System.IO.BinaryWriter bw = new System.IO.BinaryWriter(fs))
                            {
                                // Writes the raw bytes with no length prefix, starting at the
                                // stream's current position at the start of the file.
                                bw.Write(contentBT);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Same cleanup as in GetData: fs holds the last stream, which its using block has
                // already closed.
                if (fs != null)
                {
                    fs.Close();
                    fs.Dispose();
                    fs = null;
                }
            }
        }

        #endregion
    }
}
