/*
 * Declares the delegate signatures used by the main form's partial class: parameterless ones for
 * lock, unlock, reading and after-read steps; int or string ones for resetting and advancing the
 * waiting, reading and writing progress bars; and ones that take a menu, print or library value
 * object, or a model string, for showing that data on screen.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using T52Mate.Entities;
using T52Mate.UserMessages;
using T52Mate.Utils;
using System.Security.AccessControl;


namespace T52Mate
{
    /// <summary>
    /// T52 菜单软件的主画面
    /// </summary>
    public partial class MainFrame : Form
    {
        internal delegate void UnlockDelegate();
        internal delegate void LockDelegate();
        internal delegate void DisplayWaittingBarDelegate(int type);
        internal delegate void UndisplayWaittingBarDelegate();
        internal delegate void ResetWaittingBarDelegate(int maximum);
        internal delegate void IncreaseWaittingBarDelegate(int value);

        internal delegate void ReadingDelegate();
        internal delegate void UnReadingDelegate();
        internal delegate void ResetReadingBarDelegate(int maximum);
        internal delegate void IncreaseReadingBarDelegate(int value);
        internal delegate void AfterReadDelegate();

        

        internal delegate void ResetWrittingBarDelegate(int maximum);
        /// <summary>
        /// Unlike the other bar delegates, the writing-bar step carries a status string rather than
        /// an int value.
        /// </summary>
        internal delegate void IncreaseWrittingBarDelegate(string status);

        internal delegate void VO2ScreenDelegate(T52MenuVO menu);
        internal delegate void PrintVO2ScreenDelegate(MenuPrintVO print);
        internal delegate void PrintVO2P2ScreenDelegate(MenuPrintVO print);
        internal delegate void PrintVO2P3ScreenDelegate(MenuPrintVO print);
        internal delegate void InitializeScaleMenuDelegate(String model);

        internal delegate void P2AfterReadDelegate();
        internal delegate void P3AfterReadDelegate();

        internal delegate void LibraryList2P1ScreenDelegate(List<LibraryVO> libraryList);
        internal delegate void LibraryList2P2ScreenDelegate(List<LibraryVO> libraryList);
        internal delegate void LibraryList2P3ScreenDelegate(List<LibraryVO> libraryList);
        /// <summary>
        /// This is the only after-read signature that takes an argument, an int mode.
        /// </summary>
        internal delegate void LibraryAfterReadDelegate(int mode);
    }
}
