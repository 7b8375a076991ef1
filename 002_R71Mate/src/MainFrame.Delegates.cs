/*
 * Declares, inside the MainFrame form, a public ScaleType enum and internal delegate types grouped
 * by signature. Screen delegates take a menu, a print object or a library list. Read, lock and
 * after-read delegates take no arguments, except the library variant, which takes a mode. Progress
 * and status delegates take counts or a status text. Nothing in this part creates or invokes them.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using R71Mate.Entities;
using R71Mate.UserMessages;
using R71Mate.Utils;
using System.Collections.Generic;
using Microsoft.Win32;

namespace R71Mate
{
	public partial class MainFrame : Form
    {

		#region Delegate
        public enum ScaleType { All, SG, MFR };
		internal delegate void VO2ScreenDelegate(R71MenuVO menu);
		internal delegate void PrintVO2ScreenDelegate(MenuPrintVO print);
		internal delegate void PrintVO2P1ScreenDelegate(MenuPrintVO print);
		internal delegate void PrintVO2P2ScreenDelegate(MenuPrintVO print);
		internal delegate void PrintVO2P3ScreenDelegate(MenuPrintVO print);
		internal delegate void LibraryList2P1ScreenDelegate(List<LibraryVO> libraryList);
		internal delegate void LibraryList2P2ScreenDelegate(List<LibraryVO> libraryList);
		internal delegate void LibraryList2P3ScreenDelegate(List<LibraryVO> libraryList);
		internal delegate void LibraryList2P4ScreenDelegate(List<LibraryVO> libraryList);
		internal delegate void LibraryList2P5ScreenDelegate(List<LibraryVO> libraryList);
		internal delegate void LibraryList2P5Screen2Delegate(List<LibraryVO> libraryList);
		internal delegate void LibraryList2P6ScreenDelegate(List<LibraryVO> libraryList);
		internal delegate void LibraryList2P6Screen2Delegate(List<LibraryVO> libraryList);
		internal delegate void AfterReadDelegate();
		internal delegate void P1AfterReadDelegate();
		internal delegate void P2AfterReadDelegate();
		internal delegate void P3AfterReadDelegate();
		/// <summary>
		/// Unlike the other after-read delegates, this one passes an int mode to its target.
		/// </summary>
		internal delegate void LibraryAfterReadDelegate(int mode);
		internal delegate void ReadingDelegate();
		internal delegate void UnReadingDelegate();
		/// <summary>
		/// Passes the current progress together with its maximum, so the target can scale the bar
		/// itself.
		/// </summary>
		internal delegate void UpdateProgressBarDelegate(int progress, int max);
		internal delegate void ResetWaitingBarDelegate(int maximum);
		internal delegate void IncreaseWaitingBarDelegate(string status);
		internal delegate void InitializeScaleMenuDelegate(string model);
		internal delegate void LockDelegate();
		internal delegate void UnlockDelegate();
		#endregion Delegate
    }

}
