/*
 * Builds the text command lists sent to the R71 to read and write library data, reshapes library
 * lists into the fixed slot layout those commands expect, and maps menu and display-type enum
 * names to and from their numbers. For modes 5 and 6, ConvertR71LibraryList is meant to run before
 * GetLibraryWriteCommandList. It lays the list out as whole groups of Items per Id, and the write
 * builder finds group starts by list position, so an unpadded list would split groups at the wrong
 * places. Every write list opens with a DE line and uses SA lines to confirm what was just
 * written.
 */
using System;
using System.Collections.Generic;
using R71Mate.Constants;

namespace R71Mate.Entities
{
    public partial class R71MenuUtil
    {
        private static List<string> m_lstResultList = new List<string>();

        #region [データ⇔メニュー実体変換]

        /// <summary>
        /// 受信データ→メニューテンプレート
        /// </summary>
        /// <param name="uiData">指定リードデータ</param>
        /// <returns></returns>
        public static MenuTemplateVO Data2MenuTemplateVO( uint uiData )
        {
            MenuTemplateVO pData = new MenuTemplateVO();
            TemplateData templData = new TemplateData();

            templData.var = new TemplateUnion( uiData );

            return pData;
        }

        /// <summary>
        /// ユニオン→送信データ(uintで返す)
        /// </summary>
        /// <param name="template"></param>
        /// <returns></returns>
        public static uint MenuTemplateVO2Data( MenuTemplateVO template )
        {
            TemplateData templData = new TemplateData( ) { var = new TemplateUnion( 0 ) };

            // 取込んだデータの計算を行う
            templData.Calc( );

            return templData.var.ulVar;
        }
        #endregion

        #region [ライブラリのコマンド]

        /// <summary>
        /// ライブラリの読取りの要求コマンド
        /// 別にList<string>にしなくても良いが、他とあわせて(ListのほうがforeachでのInsertがやり易いので)
        /// </summary>
        /// <param name="mode"></param>
        /// <returns></returns>
        public static List<string> GetLibraryReadCommandList(int mode)
        {
            // The read request is a single line, "RD " followed by the mode number, so mode 3
            // gives "RD 3". It is returned as a list so callers can handle it like the multi-line
            // write lists.
            List<string> lstResult = new List<string>() { "RD " + mode.ToString() };

            return lstResult;
        }

        /// <summary>
        /// ライブラリの書込みの要求コマンド
        /// </summary>
        /// <param name="mode"></param>
        /// <returns></returns>
        public static List<string> GetLibraryWriteCommandList(int mode, List<LibraryVO> libraryList)
        {
            // The DE line for the mode is always first, so an unknown mode or an empty input still
            // returns a one-line list.
            List<string> lstResult = new List<string>();
            // 打込みモードの場合
            lstResult.Add("DE " + mode.ToString());
            // IDは上からで無く、有効データだけをカウントして与える仕様
            int r71Id = 0;
            // Modes 1 to 4 and 7 are flat lists written one entry per line. Modes 5 and 6 are
            // grouped lists of Items under each Id. Any other mode falls through with only the DE
            // line.
            switch (mode)
            {
                // テンプレート,オペレーターコード,配合名,篩名,安定基準名の場合
                case 1:
                case 2:
                case 3:
                case 4:
                case 7:
                    // Each non-empty entry has LibNum overwritten with the next running number, so
                    // the caller's objects are changed. Entries [A, empty, B] go out as A with 1
                    // and B with 2, closing the gap. The closing SA line is added even when every
                    // entry was empty.
                    foreach (var library in libraryList)
                    {
                        if (!library.IsEmpty)
                        {
                            library.LibNum = ++r71Id;
                            lstResult.Add("WR " + library.GetWriteString());
                        }
                    }
                    // 最後に送ったコマンドを確定する命令
                    lstResult.Add("SA " + mode.ToString());
                    break;
                // 品種材料名の場合(IdをまとめてItemで直す)
                case 5:
                    // データが有ったのかどうかをチェックする
                    int cnt = 0;
                    // cnt counts sub-empty Items in the current group and send counts the WR lines
                    // issued for it. Both restart at each group start.
                    int send = 0;
                    // Group starts are found by list position (i modulo FormulationNum2), but the
                    // group end is found by the Item field. The list must therefore hold whole
                    // groups with Items 1..FormulationNum2 in order, as ConvertR71LibraryList
                    // produces.
                    for (int i = 0; i < libraryList.Count; i++)
                    {
                        LibraryVO library = libraryList[i];
                        // グループの先頭でカウンタを初期化する
                        if (i % Constant.LibraryNum.FormulationNum2 == 0)
                        {
                            cnt = 0;
                            send = 0;
                        }

                        if (!library.IsEmpty)
                        {
                            // もし内容が空じゃなかった場合は送る
                            if (!library.IsSubEmpty)
                            {
                                lstResult.Add("WR " + library.GetWriteString());
                                // 送ったので増やす
                                send++;
                            }
                            else
                            {
                                // A group whose Items are all sub-empty still sends one WR, taken
                                // from its last Item. With a group size of 3 and three empty
                                // Items, cnt runs 1, 2, 3 and the third Item is written. In a
                                // group that mixes filled and empty Items, only the filled ones
                                // are sent.
                                cnt++;
                                // 空の項目が最後の項目まで続いた場合は送る
                                if ((library.Item == Constant.LibraryNum.FormulationNum2) && cnt == (Constant.LibraryNum.FormulationNum2))
                                {
                                    lstResult.Add("WR " + library.GetWriteString());
                                    send++;

                                    // 忘れがち
                                    cnt = 0;
                                }

                            }
                        }
                        // 最後に送ったコマンドを確定する命令
                        if((library.Item == Constant.LibraryNum.FormulationNum2) && (send > 0))
                        {
                            // The SA line closes a group on its last Item, and only if at least
                            // one WR went out for that group. A group that sent nothing gets no
                            // SA.
                            lstResult.Add("SA " + mode.ToString());
                        }
                    }
                    break;
                // ふるいの場合(IdをまとめてItemで直す)
                case 6:
                    // データが有ったのかどうかをチェックする
                    int cnt2 = 0;
                    int send2 = 0;
                    // Same grouping rules as mode 5, with SieveNum2 as the group size and Item
                    // limit.
                    for (int i2 = 0; i2 < libraryList.Count; i2++)
                    {
                        LibraryVO library = libraryList[i2];
                        // グループの先頭でカウンタを初期化する
                        if (i2 % Constant.LibraryNum.SieveNum2 == 0)
                        {
                            cnt2 = 0;
                            send2 = 0;
                        }

                        if (!library.IsEmpty)
                        {
                            // もし内容が空じゃなかった場合は送る
                            if (!library.IsSubEmpty)
                            {
                                lstResult.Add("WR " + library.GetWriteString());
                                // 送ったので増やす
                                send2++;
                            }
                            else
                            {
                                cnt2++;
                                // 空の項目が最後の項目まで続いた場合は送る
                                if ((library.Item == Constant.LibraryNum.SieveNum2) && cnt2 == (Constant.LibraryNum.SieveNum2))
                                {
                                    lstResult.Add("WR " + library.GetWriteString());
                                    send2++;

                                    // 忘れがち
                                    cnt2 = 0;
                                }

                            }
                        }
                        // 最後に送ったコマンドを確定する命令
                        if ((library.Item == Constant.LibraryNum.SieveNum2) && (send2 > 0))
                        {
                            lstResult.Add("SA " + mode.ToString());
                        }
                    }
                    break;

            }

            return lstResult;
        }

        /// <summary>
        /// R71のライブラリに対して、個数を整合する処理
        /// </summary>
        public static void ConvertR71LibraryList(int mode, ref List<LibraryVO> libraryList)
        {
            // For modes 5 and 6 this becomes the new list. For the other modes it replaces the
            // input only when padding is needed.
            List<LibraryVO> ret = new List<LibraryVO>();

            // Mode 5 builds FormulationNum1 × FormulationNum2 placeholders marked IsEmpty false
            // and IsSubEmpty true, so the write builder visits every slot and can send a lone WR
            // for an all-empty group.
            if (mode == 5)
            {
                LibraryVO library = null;
                // 最大個数で初期化する
                for (int id = 1; id <= (Constant.LibraryNum.FormulationNum1); id++)
                {
                    for (int item = 1; item <= Constant.LibraryNum.FormulationNum2; item++)
                    {
                        library = new LibraryVO();
                        library.Mode = mode;
                        library.IsEmpty = false;
                        library.Id = id;
                        library.IsSubEmpty = true;
                        library.Item = item;

                        ret.Add(library);
                    }
                }

                // A filled entry goes to index (Id-1)*FormulationNum2 + (Item-1). With a group
                // size of 3, Id 2 Item 3 lands at index 5. An entry flagged IsSubEmpty only copies
                // its IdName onto its group's Item 1 slot. Id and Item must stay within the limits
                // or indexing throws. A later entry for the same slot replaces an earlier one.
                for (int i = 0; i < libraryList.Count; i++)
                {
                    library = libraryList[i];
                    // 空データでなければ
                    if (!library.IsEmpty)
                    {
                        // ItemがEmptyの場合、Item順に入れる
                        if (library.IsSubEmpty)
                            ret[((library.Id - 1) * Constant.LibraryNum.FormulationNum2)].IdName = library.IdName;
                        // Item有りの場合
                        else
                            ret[((library.Id - 1) * Constant.LibraryNum.FormulationNum2) + (library.Item - 1)] = library;

                    }

                }

                // 変換後のリスト
                libraryList = ret;
                // ここでreturn
                return;
            }
            else if (mode == 6)
            {
                // Mode 6 follows the same layout with SieveNum1 Ids of SieveNum2 Items each.
                LibraryVO library = null;
                // 最大個数で初期化する
                for (int id = 1; id <= (Constant.LibraryNum.SieveNum1); id++)
                {
                    for (int item = 1; item <= Constant.LibraryNum.SieveNum2; item++)
                    {
                        library = new LibraryVO();
                        library.Mode = mode;
                        library.IsEmpty = false;
                        library.Id = id;
                        library.IsSubEmpty = true;
                        library.Item = item;

                        ret.Add(library);
                    }
                }

                for (int i = 0; i < libraryList.Count; i++)
                {
                    library = libraryList[i];
                    // 空データでなければ
                    if (!library.IsEmpty)
                    {
                        // ItemがEmptyの場合、Item順に入れる
                        if (library.IsSubEmpty)
                            ret[((library.Id - 1) * Constant.LibraryNum.SieveNum2)].IdName = library.IdName;
                        // Item有りの場合
                        else
                            ret[((library.Id - 1) * Constant.LibraryNum.SieveNum2) + (library.Item - 1)] = library;

                    }

                }

                // 変換後のリスト
                libraryList = ret;
                // ここでreturn
                return;
            }

            // The flat modes pad to a fixed count: MaxUserNum for mode 7, WeighingNum for every
            // other mode.
            int count = 0;
            if (mode == 7)
            {
                // 表示個数はユーザー数の最大にする
                count = Constant.LibraryNum.MaxUserNum;
            }
            else { 
                count = Constant.LibraryNum.WeighingNum; 
            }

            // Padding happens only when the list is shorter than count. A list with count or more
            // entries is left as the same object, unchanged. These placeholders are marked
            // IsEmpty, so the write builder skips them and they take no LibNum.
            if (libraryList.Count < (count))
            {
                LibraryVO library = null;
                // 最大個数で初期化する
                for (int id = 1; id <= (count); id++)
                {
                    library = new LibraryVO();
                    library.Mode = mode;
                    library.IsEmpty = true;
                    library.Id = id;

                    ret.Add(library);
                }

                // Each non-empty entry is placed at Id-1, so Id must lie in 1..count or indexing
                // throws. Empty input entries are dropped in favour of the fresh placeholder at
                // that slot.
                for (int i = 0; i < libraryList.Count; i++)
                {
                    library = libraryList[i];
                    // 空データでなければ
                    if (!library.IsEmpty)
                        ret[((library.Id) - 1)] = library;

                }

                // 変換後のリスト
                libraryList = ret;
            }
        }

        #endregion

        #region [名称変換]

        /// <summary>
        /// メインメニューの名前から値の変換
        /// </summary>
        /// <param name="enumName">名前</param>
        /// <returns></returns>
        public static uint GetMIDValue(string enumName)
        {
            // The name match is case-sensitive. A name not in MID makes Enum.Parse throw
            // ArgumentException.
            return GetEnumValue(typeof(MID), enumName);
        }

        /// <summary>
        /// メインメニューの値から名前の変換
        /// </summary>
        /// <param name="enumVale">値</param>
        /// <returns></returns>
        public static string GetMIDName(uint enumVale)
        {
            // Returns null when no MID member has this value.
            return GetEnumName(typeof(MID), enumVale );
        }
        public static uint GetMIDValue(object value)
        {
            // Accepts a MID value or any number IConvertible can turn into uint. A negative or too
            // large value throws OverflowException.
            return Convert.ToUInt32( value);
        }
        public static string GetMIDName(object value)
        {
            return Enum.GetName(typeof(MID), ( value ));
        }

        public static uint GetEnumValue( Type enumType, string enumName )
        {
            // Enum.Parse also accepts a numeric string such as "5" and returns that number even
            // when no member defines it.
            return Convert.ToUInt32( Enum.Parse( enumType, enumName  )  );
        }
        public static string GetEnumName( Type enumType, uint enumVale )
        {
            // Returns null when no member of enumType has this value.
            return Enum.GetName( enumType, ( enumVale ) );
        }
        public static string GetEnumName( Type enumType, int enumVale )
        {
            return Enum.GetName( enumType, ( enumVale ) );
        }

        /// <summary>
        /// 表示タイプの変換
        /// </summary>
        /// <param name="enumName"></param>
        /// <returns></returns>
        public static uint GetTIDValue(string enumName)
        {
            // Same parsing rules as GetMIDValue, applied to the TID enum.
            return GetEnumValue(typeof(TID), enumName);
        }
        public static string GetTIDName(uint enumVale)
        {
            return GetEnumName(typeof(TID), enumVale);
        }

        #endregion

    }
}
