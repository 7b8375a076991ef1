using System.Collections.Generic;

namespace AlneBex.Entities
{
    public partial class ARTMenuUtil
    {
        #region 内部定数・構造体
        /// <summary>
        /// 秤全体に定義されているＭＩＤの定義
        /// </summary>
        private enum MID
        {
            /// <summary>
            /// 重力加速度補正値
            /// </summary>
            MID_GEO = 0x00,
            /// <summary>
            /// 重量単位
            /// </summary>
            MID_CalUnit = 0x02,
            /// <summary>
            /// 現在機能
            /// </summary>
            MID_Range = 0x03,
            /// <summary>
            /// 表示言語
            /// </summary>
            MID_Language = 0x07,
            /// <summary>
            /// 電源立ち上がり時の初期値設定機能の設定値
            /// </summary>
            MID_PwrOnZero = 0x09,
            /// <summary>
            /// 電源立ち上がり時の初期値設定機能（単位）の設定値
            /// </summary>
            MID_PwrOnUnit = 0x0A,
            /// <summary>
            /// キー押下音
            /// </summary>
            MID_KeyBeep = 0x0C,
            /// <summary>
            /// 取引回数
            /// </summary>
            MID_TransCounter = 0x0D,
            /// <summary>
            /// 取引回数の次の値（同上）
            /// </summary>
            MID_NextTransa = 0x10,
            /// <summary>
            /// 管理者パスワードの保護状態
            /// </summary>
            MID_Password = 0x14,
            /// <summary>
            /// 管理者パスワード
            /// </summary>
            MID_SetPassword = 0x15,
            /// <summary>
            /// 校正用分銅の容量
            /// </summary>
            MID_Cap = 0x17,
            /// <summary>
            /// 素早く安定する
            /// </summary>
            MID_Grad = 0x18,
            /// <summary>
            /// 校正用分銅容量
            /// </summary>
            MID_Cap_1 = 0x19,
            /// <summary>
            /// 素早く安定名称
            /// </summary>
            MID_Grad_1 = 0x1A,
            /// <summary>
            /// 素早く安定名称（同上）
            /// </summary>
            MID_Cap_2 = 0x1B,
            /// <summary>
            /// 素早く安定（同上）
            /// </summary>
            MID_Grad_2 = 0x1C,
            /// <summary>
            /// 表示のふらつき具合
            /// </summary>
            MID_Stability = 0x1D,
            /// <summary>
            /// ゼロ点補正範囲
            /// </summary>
            MID_ZeroRange = 0x23,
            /// <summary>
            /// フィルタレベル
            /// </summary>
            MID_FilterLevel = 0x24,
            /// <summary>
            /// 自動ゼロ機能
            /// </summary>
            MID_AZT = 0x28,
            /// <summary>
            /// バックライトタイプ機能
            /// </summary>
            MID_Backlight = 0x2A,
            /// <summary>
            /// バックライト明るさ設定
            /// </summary>
            MID_Brightness = 0x2B,
            /// <summary>
            /// スクリーンセーバ機能
            /// </summary>
            MID_ScreenSaver = 0x2D,
            /// <summary>
            /// 自動オフ機能
            /// </summary>
            MID_AutoOff = 0x2F,
            /// <summary>
            /// LCDコントラスト調整値
            /// </summary>
            MID_AdjustContrast = 0x33,
            /// <summary>
            /// 計量機能の有効／無効
            /// </summary>
            MID_WeighingEnabled = 0x34,
            /// <summary>
            /// 計量機能時の外部信号入力機能１
            /// </summary>
            MID_WeighingExInput1 = 0x35,
            /// <summary>
            /// 計量機能時の外部信号入力機能２
            /// </summary>
            MID_WeighingExInput2 = 0x36,
            /// <summary>
            /// 計量機能時の外部信号出力１
            /// </summary>
            MID_WeighingExOutput1 = 0x39,
            /// <summary>
            /// 計量機能時の外部信号出力２
            /// </summary>
            MID_WeighingExOutput2 = 0x3A,
            /// <summary>
            /// 計量機能時の外部信号出力３
            /// </summary>
            MID_WeighingExOutput3 = 0x3B,
            /// <summary>
            /// 計量機能時の外部信号出力４
            /// </summary>
            MID_WeighingExOutput4 = 0x3C,
            /// <summary>
            /// 計数機能の有効／無効
            /// </summary>
            MID_CountingEnabled = 0x40,
            /// <summary>
            /// 計数機能時の外部信号入力機能１
            /// </summary>
            MID_CountingExInput1 = 0x41,
            /// <summary>
            /// 計数機能時の外部信号入力機能２
            /// </summary>
            MID_CountingExInput2 = 0x42,
            /// <summary>
            /// 計数機能時の外部信号出力１
            /// </summary>
            MID_CountingExOutput1 = 0x45,
            /// <summary>
            /// 計数機能時の外部信号出力２
            /// </summary>
            MID_CountingExOutput2 = 0x46,
            /// <summary>
            /// 計数機能時の外部信号出力３
            /// </summary>
            MID_CountingExOutput3 = 0x47,
            /// <summary>
            /// 計数機能時の外部信号出力４
            /// </summary>
            MID_CountingExOutput4 = 0x48,
            /// <summary>
            /// 判別機能の有効／無効
            /// </summary>
            MID_CheckEnabled = 0x4C,
            /// <summary>
            /// 判別機能時の外部信号入力機能１
            /// </summary>
            MID_CheckExInput1 = 0x4D,
            /// <summary>
            /// 判別機能時の外部信号入力機能２
            /// </summary>
            MID_CheckExInput2 = 0x4E,
            /// <summary>
            /// 判別機能時の外部信号出力１
            /// </summary>
            MID_CheckExOutput1 = 0x51,
            /// <summary>
            /// 判別機能時の外部信号出力２
            /// </summary>
            MID_CheckExOutput2 = 0x52,
            /// <summary>
            /// 判別機能時の外部信号出力３
            /// </summary>
            MID_CheckExOutput3 = 0x53,
            /// <summary>
            /// 判別機能時の外部信号出力４
            /// </summary>
            MID_CheckExOutput4 = 0x54,
            /// <summary>
            /// 動物機能の有効／無効
            /// </summary>
            MID_DynamicEnabled = 0x58,
            /// <summary>
            /// 動物機能時の外部信号入力機能１
            /// </summary>
            MID_DynamicExInput1 = 0x59,
            /// <summary>
            /// 動物機能時の外部信号入力機能２
            /// </summary>
            MID_DynamicExInput2 = 0x5A,
            /// <summary>
            /// 動物機能時の外部信号出力１
            /// </summary>
            MID_DynamicExOutput1 = 0x5D,
            /// <summary>
            /// 動物機能時の外部信号出力２
            /// </summary>
            MID_DynamicExOutput2 = 0x5E,
            /// <summary>
            /// 動物機能時の外部信号出力３
            /// </summary>
            MID_DynamicExOutput3 = 0x5F,
            /// <summary>
            /// 動物機能時の外部信号出力４
            /// </summary>
            MID_DynamicExOutput4 = 0x60,
            /// <summary>
            /// パーセント機能の有効／無効
            /// </summary>
            MID_PercentEnabled = 0x64,
            /// <summary>
            /// キログラム機能の有効／無効
            /// </summary>
            MID_Kilogram = 0x65,
            /// <summary>
            /// ポンド機能の有効／無効
            /// </summary>
            MID_Pound = 0x66,
            /// <summary>
            /// グラム機能の有効／無効
            /// </summary>
            MID_Gram = 0x67,
            /// <summary>
            /// オンス機能の有効／無効
            /// </summary>
            MID_Ounce = 0x68,
            /// <summary>
            /// 金衡オンス機能の有効／無効
            /// </summary>
            MID_Lboz = 0x69,
            /// <summary>
            /// トン機能の有効／無効
            /// </summary>
            MID_Tonne = 0x6A,
            /// <summary>
            /// 米トン機能の有効／無効
            /// </summary>
            MID_Ton = 0x6B,
            /// <summary>
            /// カスタム単位機能の有効／無効
            /// </summary>
            MID_Custom1Enable = 0x6C,
            /// <summary>
            /// カスタム単位機能の単位名称
            /// </summary>
            MID_C1Text = 0x6D,
            /// <summary>
            /// カスタム単位機能の換算係数
            /// </summary>
            MID_C1Factor = 0x70,
            /// <summary>
            /// カスタム単位機能の換算係数の指数部
            /// </summary>
            MID_C1Exponent = 0x71,
            /// <summary>
            /// カスタム単位機能の画面表示の最小の桁
            /// </summary>
            MID_C1LSD = 0x72,
            /// <summary>
            /// ハードウェア時計の表示形式（日付）
            /// </summary>
            MID_DateFormat = 0x76,
            /// <summary>
            /// ハードウェア時計の表示形式（時刻）
            /// </summary>
            MID_TimeFormat = 0x78,
            /// <summary>
            /// プロジェクトの名称
            /// </summary>
            MID_ProjectID = 0x7B,
            /// <summary>
            /// 場所名称
            /// </summary>
            MID_ScaleID = 0x80,
            /// <summary>
            /// シリアルポート１のビットレート（ボーレート）
            /// </summary>
            MID_RS232_1_Baud = 0x85,
            /// <summary>
            /// シリアルポート１のビットレート（パリティ）
            /// </summary>
            MID_RS232_1_Parity = 0x86,
            /// <summary>
            /// シリアルポート１のビットレート（ストップビット）
            /// </summary>
            MID_RS232_1_StopBit = 0x87,
            /// <summary>
            /// シリアルポート１ハンドシェーク方式
            /// </summary>
            MID_RS232_1_HandSh = 0x88,
            /// <summary>
            /// シリアルポート１代替印字文字列
            /// </summary>
            MID_RS232_1_AltPrint = 0x89,
            /// <summary>
            /// シリアルポート１代替風袋文字列
            /// </summary>
            MID_RS232_1_AltTare = 0x8A,
            /// <summary>
            /// シリアルポート１代替ゼロ文字列
            /// </summary>
            MID_RS232_1_AltZero = 0x8B,
            /// <summary>
            /// シリアルポート１アサイン
            /// </summary>
            MID_RS232_1_Assignment = 0x8C,
            /// <summary>
            /// シリアルポート１プリントオプション
            /// </summary>
            MID_RS232_1_PrintOptions = 0x8E,
            /// <summary>
            /// シリアルポート１ビットレート（安定時出力制限）
            /// </summary>
            MID_RS232_1_StableOnly = 0x8F,
            /// <summary>
            /// シリアルポート１データ出力モード
            /// </summary>
            MID_RS232_1_Mode = 0x90,
            /// <summary>
            /// シリアルポート１データ出力時間間隔
            /// </summary>
            MID_RS232_1_Interval = 0x91,
            /// <summary>
            /// シリアルポート１温度単位選択機能の設定値
            /// </summary>
            MID_RS232_1_SelectTemp = 0x92,
            /// <summary>
            /// シリアルポート２のビットレート（ボーレート）
            /// </summary>
            MID_RS232_2_Baud = 0x94,
            /// <summary>
            /// シリアルポート２のビットレート（パリティ）
            /// </summary>
            MID_RS232_2_Parity = 0x95,
            /// <summary>
            /// シリアルポート２のビットレート（ストップビット）
            /// </summary>
            MID_RS232_2_StopBit = 0x96,
            /// <summary>
            /// シリアルポート２ハンドシェーク方式
            /// </summary>
            MID_RS232_2_HandSh = 0x98,
            /// <summary>
            /// シリアルポート２代替印字文字列
            /// </summary>
            MID_RS232_2_AltPrint = 0x99,
            /// <summary>
            /// シリアルポート２代替風袋文字列
            /// </summary>
            MID_RS232_2_AltTare = 0x9A,
            /// <summary>
            /// シリアルポート２代替ゼロ文字列
            /// </summary>
            MID_RS232_2_AltZero = 0x9B,
            /// <summary>
            /// シリアルポート２アサイン
            /// </summary>
            MID_RS232_2_Assignment = 0x9C,
            /// <summary>
            /// シリアルポート２プリントオプション
            /// </summary>
            MID_RS232_2_PrintOptions = 0x9E,
            /// <summary>
            /// シリアルポート２ビットレート（安定時出力制限）
            /// </summary>
            MID_RS232_2_StableOnly = 0x9F,
            /// <summary>
            /// シリアルポート２データ出力モード
            /// </summary>
            MID_RS232_2_Mode = 0xA0,
            /// <summary>
            /// シリアルポート２データ出力時間間隔
            /// </summary>
            MID_RS232_2_Interval = 0xA1,
            /// <summary>
            /// シリアルポート２温度単位選択機能の設定値
            /// </summary>
            MID_RS232_2_SelectTemp = 0xA2,
            /// <summary>
            /// シリアルポート３のビットレート（ボーレート）
            /// </summary>
            MID_RS232_3_Baud = 0xA4,
            /// <summary>
            /// シリアルポート３のビットレート（パリティ）
            /// </summary>
            MID_RS232_3_Parity = 0xA5,
            /// <summary>
            /// シリアルポート３のビットレート（ストップビット）
            /// </summary>
            MID_RS232_3_StopBit = 0xA6,
            /// <summary>
            /// シリアルポート３ハンドシェーク方式
            /// </summary>
            MID_RS232_3_HandSh = 0xA8,
            /// <summary>
            /// シリアルポート３代替印字文字列
            /// </summary>
            MID_RS232_3_AltPrint = 0xA9,
            /// <summary>
            /// シリアルポート３代替風袋文字列
            /// </summary>
            MID_RS232_3_AltTare = 0xAA,
            /// <summary>
            /// シリアルポート３代替ゼロ文字列
            /// </summary>
            MID_RS232_3_AltZero = 0xAB,
            /// <summary>
            /// シリアルポート３アサイン
            /// </summary>
            MID_RS232_3_Assignment = 0xAC,
            /// <summary>
            /// シリアルポート３ビットレート（安定時出力制限）
            /// </summary>
            MID_RS232_3_StableOnly = 0xAE,
            /// <summary>
            /// シリアルポート３データ出力モード
            /// </summary>
            MID_RS232_3_Mode = 0xAF,
            /// <summary>
            /// シリアルポート３データ出力時間間隔
            /// </summary>
            MID_RS232_3_Interval = 0xB0,
            /// <summary>
            /// シリアルポート３温度単位選択機能の設定値
            /// </summary>
            MID_RS232_3_SelectTemp = 0xB1,
            /// <summary>
            /// シリアルポート４のビットレート（ボーレート）
            /// </summary>
            MID_RS232_4_Baud = 0xB3,
            /// <summary>
            /// シリアルポート４のビットレート（パリティ）
            /// </summary>
            MID_RS232_4_Parity = 0xB4,
            /// <summary>
            /// シリアルポート４のビットレート（ストップビット）
            /// </summary>
            MID_RS232_4_StopBit = 0xB5,
            /// <summary>
            /// シリアルポート４ハンドシェーク方式
            /// </summary>
            MID_RS232_4_HandSh = 0xB7,
            /// <summary>
            /// シリアルポート４代替印字文字列
            /// </summary>
            MID_RS232_4_AltPrint = 0xB8,
            /// <summary>
            /// シリアルポート４代替風袋文字列
            /// </summary>
            MID_RS232_4_AltTare = 0xB9,
            /// <summary>
            /// シリアルポート４代替ゼロ文字列
            /// </summary>
            MID_RS232_4_AltZero = 0xBA,
            /// <summary>
            /// シリアルポート４アサイン
            /// </summary>
            MID_RS232_4_Assignment = 0xBB,
            /// <summary>
            /// シリアルポート４ビットレート（安定時出力制限）
            /// </summary>
            MID_RS232_4_StableOnly = 0xBD,
            /// <summary>
            /// シリアルポート４データ出力モード
            /// </summary>
            MID_RS232_4_Mode = 0xBE,
            /// <summary>
            /// シリアルポート４データ出力時間間隔
            /// </summary>
            MID_RS232_4_Interval = 0xBF,
            /// <summary>
            /// シリアルポート４温度単位選択機能の設定値
            /// </summary>
            MID_RS232_4_SelectTemp = 0xC0,
            /// <summary>
            /// アナログ出力の信号源
            /// </summary>
            MID_Source = 0xC3,
            /// <summary>
            /// アナログ出力モード（電流／電圧）
            /// </summary>
            MID_OutputType = 0xC4,
            /// <summary>
            /// アナログ出力時のグロス値０の定格値
            /// </summary>
            MID_ZeroValue = 0xC5,
            /// <summary>
            /// アナログ出力時の定格容量の定格値
            /// </summary>
            MID_FullScaleValue = 0xC7,
            /// <summary>
            /// 有線ＬＡＮのホスト名称
            /// </summary>
            MID_Ethernet_HostName = 0xC9,
            /// <summary>
            /// 有線ＬＡＮのＭＡＣアドレス
            /// </summary>
            MID_Ethernet_Mac = 0xCA,
            /// <summary>
            /// 有線ＬＡＮの待受ポート番号
            /// </summary>
            MID_Ethernet_Port = 0xCB,
            /// <summary>
            /// 有線ＬＡＮのファームバージョン
            /// </summary>
            MID_Ethernet_Ver = 0xCC,
            /// <summary>
            /// 有線ＬＡＮのDHCP機能の有効／無効
            /// </summary>
            MID_Ethernet_DHCP = 0xCD,
            /// <summary>
            /// 有線ＬＡＮのネットワーク上のＩＰアドレス
            /// </summary>
            MID_Ethernet_Ip = 0xCF,
            /// <summary>
            /// 有線ＬＡＮのネットワーク上のゲートウエイ
            /// </summary>
            MID_Ethernet_Gateway = 0xD0,
            /// <summary>
            /// 有線ＬＡＮのネットワーク上のサブネットマスク
            /// </summary>
            MID_Ethernet_SubnetMask = 0xD1,
            /// <summary>
            /// 有線ＬＡＮのネットワーク上のプライマリDNS
            /// </summary>
            MID_Ethernet_PrimaryDNS = 0xD2,
            /// <summary>
            /// 有線ＬＡＮのネットワーク上のセカンダリDNS
            /// </summary>
            MID_Ethernet_SecondaryDNS = 0xD3,
            /// <summary>
            /// 有線ＬＡＮ代替印字文字列
            /// </summary>
            MID_RS232_5_AltPrint = 0xD4,
            /// <summary>
            /// 有線ＬＡＮ代替風袋
            /// </summary>
            MID_RS232_5_AltTare = 0xD5,
            /// <summary>
            /// 有線ＬＡＮ代替ゼロ文字列
            /// </summary>
            MID_RS232_5_AltZero = 0xD6,
            /// <summary>
            /// 有線ＬＡＮアサイン
            /// </summary>
            MID_RS232_5_Assignment = 0xD7,
            /// <summary>
            /// 有線ＬＡＮビットレート（安定時出力制限）
            /// </summary>
            MID_RS232_5_StableOnly = 0xD9,
            /// <summary>
            /// 有線ＬＡＮデータ出力モード
            /// </summary>
            MID_RS232_5_Mode = 0xDA,
            /// <summary>
            /// 有線ＬＡＮデータ出力時間間隔
            /// </summary>
            MID_RS232_5_Interval = 0xDC,
            /// <summary>
            /// 有線ＬＡＮ温度単位選択機能の設定値
            /// </summary>
            MID_RS232_5_SelectTemp = 0xDD,
            /// <summary>
            /// 無線ＬＡＮのＭＡＣアドレス
            /// </summary>
            MID_WIFI_Mac = 0xDF,
            /// <summary>
            /// 無線ＬＡＮの待受ポート番号
            /// </summary>
            MID_WIFI_Port = 0xE0,
            /// <summary>
            /// 無線ＬＡＮのDHCP機能の有効／無効
            /// </summary>
            MID_WIFI_DHCP = 0xE1,
            /// <summary>
            /// 無線ＬＡＮのネットワーク上のＩＰアドレス
            /// </summary>
            MID_WIFI_Ip = 0xE3,
            /// <summary>
            /// 無線ＬＡＮのネットワーク上のゲートウエイ
            /// </summary>
            MID_WIFI_Gateway = 0xE4,
            /// <summary>
            /// 無線ＬＡＮのネットワーク上のサブネットマスク
            /// </summary>
            MID_WIFI_SubnetMask = 0xE5,
            /// <summary>
            /// 無線ＬＡＮのネットワーク上のプライマリＤＮＳ
            /// </summary>
            MID_WIFI_PrimaryDNS = 0xE6,
            /// <summary>
            /// 無線ＬＡＮ代替印字文字列
            /// </summary>
            MID_RS232_6_AltPrint = 0xE7,
            /// <summary>
            /// 無線ＬＡＮ代替風袋
            /// </summary>
            MID_RS232_6_AltTare = 0xE8,
            /// <summary>
            /// 無線ＬＡＮ代替ゼロ文字列
            /// </summary>
            MID_RS232_6_AltZero = 0xE9,
            /// <summary>
            /// 無線ＬＡＮアサイン
            /// </summary>
            MID_RS232_6_Assignment = 0xEA,
            /// <summary>
            /// 無線ＬＡＮビットレート（安定時出力制限）
            /// </summary>
            MID_RS232_6_StableOnly = 0xEC,
            /// <summary>
            /// 無線ＬＡＮデータ出力モード
            /// </summary>
            MID_RS232_6_Mode = 0xED,
            /// <summary>
            /// 無線ＬＡＮデータ出力時間間隔
            /// </summary>
            MID_RS232_6_Interval = 0xEF,
            /// <summary>
            /// 無線ＬＡＮ温度単位選択機能の設定値
            /// </summary>
            MID_RS232_6_SelectTemp = 0xF0,
            /// <summary>
            /// 全ボタンロック機能設定値
            /// </summary>
            MID_LockAllButtons = 0xF2,
            /// <summary>
            /// オフロック設定
            /// </summary>
            MID_LockOffButton = 0xF3,
            /// <summary>
            /// ゼロロック設定
            /// </summary>
            MID_LockZeroButton = 0xF4,
            /// <summary>
            /// プリントロック設定
            /// </summary>
            MID_LockPrintButton = 0xF5,
            /// <summary>
            /// ユニット(UNIT)ロック設定
            /// </summary>
            MID_LockUnitButton = 0xF6,
            /// <summary>
            /// ファンクション(FUNCTION)ロック設定
            /// </summary>
            MID_LockFunctionButton = 0xF7,
            /// <summary>
            /// モード(MODE)ロック設定
            /// </summary>
            MID_LockModeButton = 0xF8,
            /// <summary>
            /// テア(TARE)ロック設定
            /// </summary>
            MID_LockTareButton = 0xF9,
            /// <summary>
            /// メニュー(MENU)ロック設定
            /// </summary>
            MID_LockMenuButton = 0xFA,
            /// <summary>
            /// ライブラリ機能有効／無効
            /// </summary>
            MID_Library = 0xFB,
            /// <summary>
            /// アナログ機能／メモリ機能の有効／無効
            /// </summary>
            MID_MemoryEnable = 0xFC,
            /// <summary>
            /// アナログ出力とシリアルポート関連の有効／無効
            /// </summary>
            MID_Linkto = 0xFD,
            /// <summary>
            /// 各機能の権限設定（校正用分銅関連）
            /// </summary>
            MID_CalibrationAuthority = 0xFE,
            /// <summary>
            /// 各機能の権限設定（日付／時刻）
            /// </summary>
            MID_DateAndTimeauthority = 0xFF,
            /// <summary>
            /// 各機能の権限設定（単位・Aゼロ・バックライト・アクティブゼロ等）
            /// </summary>
            MID_SetupAuthority = 0x100,
            /// <summary>
            /// 各機能の権限設定（通信関連）
            /// </summary>
            MID_CommunicationAuthority = 0x101,
            /// <summary>
            /// 各機能の権限設定（メモリ機能関連）
            /// </summary>
            MID_MemoryAuthority = 0x102,
            /// <summary>
            /// 各機能の権限設定（ライブラリ関連）
            /// </summary>
            MID_LibraryAuthority = 0x103,
            /// <summary>
            /// 各機能の権限設定（その他メンテナンス関係）
            /// </summary>
            MID_MaintenanceAuthority = 0x104,
            /// <summary>
            /// パスワードの変更を９０日毎に要求
            /// </summary>
            MID_PasswordNotification = 0x105,
            /// <summary>
            /// 強化パスワードの最短文字数
            /// </summary>
            MID_MinLength = 0x106,
            /// <summary>
            /// 強化パスワードの複雑さの有効
            /// </summary>
            MID_Complexity = 0x107
        };
        /// <summary>
        /// A static field, so one instance is shared across the whole process.
        /// </summary>
        private static ARTMenuVO m_ARTMenuVO;

        #endregion
        #region メソッド
        public static void Initialize(ARTMenuVO ARTMenuVO)
        {
            // Stores the given menu object in a static field shared by every caller of this class.
            // A later call replaces the earlier one. GetReadCommandList does not read this field.
            m_ARTMenuVO = ARTMenuVO;
        }

        /// <summary>
        /// メニューからの読み出し処理用コマンドリストを取得する
        /// </summary>
        public static List<string> GetReadCommandList(byte[] opStates)
        {
            // A new list is created on every call, so callers may change the result without
            // affecting later calls.
            List<string> ret = new List<string>();


            // The verb before each MID follows the kind of setting read. RDMID is used for
            // selection items, RDSTRING for text such as names, passwords and network addresses,
            // and RDVALUE for numeric quantities such as calibration weights, the custom factor
            // and the analog rated values. Changing a MID's verb here without changing how its
            // reply is handled would read the setting in a different form.
            ret.Add("RDMID " + GetMIDValue(MID.MID_GEO));
            ret.Add("RDMID " + GetMIDValue(MID.MID_CalUnit));
            // The returned list keeps insertion order, so the scale is asked for the settings in
            // exactly the order of these Add calls. Moving, adding or removing a line changes the
            // position of every later command. That affects any code that matches replies to
            // requests by their place in the list.
            ret.Add("RDMID " + GetMIDValue(MID.MID_Range));
            ret.Add("RDMID " + GetMIDValue(MID.MID_Language));
            ret.Add("RDMID " + GetMIDValue(MID.MID_PwrOnZero));
            ret.Add("RDMID " + GetMIDValue(MID.MID_PwrOnUnit));
            ret.Add("RDMID " + GetMIDValue(MID.MID_KeyBeep));
            ret.Add("RDMID " + GetMIDValue(MID.MID_TransCounter));
            // The next transaction value is read as a string, while the transaction counter just
            // above it is read with RDMID.
            ret.Add("RDSTRING " + GetMIDValue(MID.MID_NextTransa));
            ret.Add("RDMID " + GetMIDValue(MID.MID_Password));
            // The administrator password itself is read as a string, separately from its
            // protection state on the previous line.
            ret.Add("RDSTRING " + GetMIDValue(MID.MID_SetPassword));
            // MID_Cap, MID_Cap_1 and MID_Cap_2 are read as values, and each is followed by its
            // paired Grad item read with RDMID. The pairs stay interleaved in this order.
            ret.Add("RDVALUE " + GetMIDValue(MID.MID_Cap));
            ret.Add("RDMID " + GetMIDValue(MID.MID_Grad));
            ret.Add("RDVALUE " + GetMIDValue(MID.MID_Cap_1));
            ret.Add("RDMID " + GetMIDValue(MID.MID_Grad_1));
            ret.Add("RDVALUE " + GetMIDValue(MID.MID_Cap_2));
            ret.Add("RDMID " + GetMIDValue(MID.MID_Grad_2));
            ret.Add("RDMID " + GetMIDValue(MID.MID_Stability));
            ret.Add("RDMID " + GetMIDValue(MID.MID_ZeroRange));
            ret.Add("RDMID " + GetMIDValue(MID.MID_FilterLevel));
            ret.Add("RDMID " + GetMIDValue(MID.MID_AZT));
            ret.Add("RDMID " + GetMIDValue(MID.MID_Backlight));
            ret.Add("RDMID " + GetMIDValue(MID.MID_Brightness));
            ret.Add("RDMID " + GetMIDValue(MID.MID_ScreenSaver));
            ret.Add("RDMID " + GetMIDValue(MID.MID_AutoOff));
            ret.Add("RDMID " + GetMIDValue(MID.MID_AdjustContrast));
            ret.Add("RDMID " + GetMIDValue(MID.MID_WeighingEnabled));
            ret.Add("RDMID " + GetMIDValue(MID.MID_WeighingExInput1));
            ret.Add("RDMID " + GetMIDValue(MID.MID_WeighingExInput2));
            ret.Add("RDMID " + GetMIDValue(MID.MID_WeighingExOutput1));
            ret.Add("RDMID " + GetMIDValue(MID.MID_WeighingExOutput2));
            ret.Add("RDMID " + GetMIDValue(MID.MID_WeighingExOutput3));
            ret.Add("RDMID " + GetMIDValue(MID.MID_WeighingExOutput4));
            ret.Add("RDMID " + GetMIDValue(MID.MID_CountingEnabled));
            ret.Add("RDMID " + GetMIDValue(MID.MID_CountingExInput1));
            ret.Add("RDMID " + GetMIDValue(MID.MID_CountingExInput2));
            ret.Add("RDMID " + GetMIDValue(MID.MID_CountingExOutput1));
            ret.Add("RDMID " + GetMIDValue(MID.MID_CountingExOutput2));
            ret.Add("RDMID " + GetMIDValue(MID.MID_CountingExOutput3));
            ret.Add("RDMID " + GetMIDValue(MID.MID_CountingExOutput4));
            ret.Add("RDMID " + GetMIDValue(MID.MID_CheckEnabled));
            ret.Add("RDMID " + GetMIDValue(MID.MID_CheckExInput1));
            ret.Add("RDMID " + GetMIDValue(MID.MID_CheckExInput2));
            ret.Add("RDMID " + GetMIDValue(MID.MID_CheckExOutput1));
            ret.Add("RDMID " + GetMIDValue(MID.MID_CheckExOutput2));
            ret.Add("RDMID " + GetMIDValue(MID.MID_CheckExOutput3));
            ret.Add("RDMID " + GetMIDValue(MID.MID_CheckExOutput4));
            ret.Add("RDMID " + GetMIDValue(MID.MID_DynamicEnabled));
            ret.Add("RDMID " + GetMIDValue(MID.MID_DynamicExInput1));
            ret.Add("RDMID " + GetMIDValue(MID.MID_DynamicExInput2));
            ret.Add("RDMID " + GetMIDValue(MID.MID_DynamicExOutput1));
            ret.Add("RDMID " + GetMIDValue(MID.MID_DynamicExOutput2));
            ret.Add("RDMID " + GetMIDValue(MID.MID_DynamicExOutput3));
            ret.Add("RDMID " + GetMIDValue(MID.MID_DynamicExOutput4));
            ret.Add("RDMID " + GetMIDValue(MID.MID_PercentEnabled));
            ret.Add("RDMID " + GetMIDValue(MID.MID_Kilogram));
            ret.Add("RDMID " + GetMIDValue(MID.MID_Pound));
            ret.Add("RDMID " + GetMIDValue(MID.MID_Gram));
            ret.Add("RDMID " + GetMIDValue(MID.MID_Ounce));
            ret.Add("RDMID " + GetMIDValue(MID.MID_Lboz));
            ret.Add("RDMID " + GetMIDValue(MID.MID_Tonne));
            ret.Add("RDMID " + GetMIDValue(MID.MID_Ton));
            ret.Add("RDMID " + GetMIDValue(MID.MID_Custom1Enable));
            // The custom unit's name is read as a string and its factor as a value, but its
            // exponent and least significant digit are read with RDMID.
            ret.Add("RDSTRING " + GetMIDValue(MID.MID_C1Text));
            ret.Add("RDVALUE " + GetMIDValue(MID.MID_C1Factor));
            ret.Add("RDMID " + GetMIDValue(MID.MID_C1Exponent));
            ret.Add("RDMID " + GetMIDValue(MID.MID_C1LSD));
            ret.Add("RDMID " + GetMIDValue(MID.MID_DateFormat));
            ret.Add("RDMID " + GetMIDValue(MID.MID_TimeFormat));
            // DATETIME carries no MID. It reads the scale's clock directly, between the date and
            // time display formats and the project and scale IDs.
            ret.Add("DATETIME");
            ret.Add("RDSTRING " + GetMIDValue(MID.MID_ProjectID));
            ret.Add("RDSTRING " + GetMIDValue(MID.MID_ScaleID));
            ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Baud));
            ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Parity));
            ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_StopBit));
            ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_HandSh));
            ret.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_1_AltPrint));
            ret.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_1_AltTare));
            ret.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_1_AltZero));
            // These six port-1 reads pass the result of GetMIDValue back into GetMIDValue, while
            // every other entry in this method calls it once on the enum member.
            ret.Add("RDMID " + GetMIDValue(GetMIDValue(MID.MID_RS232_1_Assignment)));
            ret.Add("RDMID " + GetMIDValue(GetMIDValue(MID.MID_RS232_1_PrintOptions)));
            ret.Add("RDMID " + GetMIDValue(GetMIDValue(MID.MID_RS232_1_StableOnly)));
            ret.Add("RDMID " + GetMIDValue(GetMIDValue(MID.MID_RS232_1_Mode)));
            ret.Add("RDMID " + GetMIDValue(GetMIDValue(MID.MID_RS232_1_Interval)));
            ret.Add("RDMID " + GetMIDValue(GetMIDValue(MID.MID_RS232_1_SelectTemp)));
            // opStates[0] selects at most one of these four blocks: serial port 2 (0x02), port 3
            // (0x03), port 4 (0x04) or the analog output (0x07). Any other value adds nothing
            // here, so only port 1 and the common items are read. Because the branches are
            // exclusive, a scale reporting one board never gets reads for another board's MIDs.
            if (opStates[0] == 0x02)
            {
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Baud));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Parity));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_StopBit));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_HandSh));
                ret.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_2_AltPrint));
                ret.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_2_AltTare));
                ret.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_2_AltZero));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Assignment));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_PrintOptions));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_StableOnly));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Mode));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Interval));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_SelectTemp));
            }
            else if (opStates[0] == 0x03)
            {
                // Port 3 has no print-options read, unlike ports 1 and 2. The enum defines no
                // print-options MID for ports 3 or 4.
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Baud));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Parity));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_StopBit));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_HandSh));
                ret.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_3_AltPrint));
                ret.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_3_AltTare));
                ret.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_3_AltZero));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Assignment));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_StableOnly));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Mode));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Interval));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_SelectTemp));
            }
            else if (opStates[0] == 0x04)
            {
                // Port 4 follows the same layout as port 3, also without a print-options entry.
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Baud));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Parity));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_StopBit));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_HandSh));
                ret.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_4_AltPrint));
                ret.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_4_AltTare));
                ret.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_4_AltZero));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Assignment));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_StableOnly));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Mode));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Interval));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_SelectTemp));
            }
            else if (opStates[0] == 0x07)
            {
                // The analog block reads the source and output type as selections, and the rated
                // values for zero and full scale as numeric values.
                ret.Add("RDMID " + GetMIDValue(MID.MID_Source));
                ret.Add("RDMID " + GetMIDValue(MID.MID_OutputType));
                ret.Add("RDVALUE " + GetMIDValue(MID.MID_ZeroValue));
                ret.Add("RDVALUE " + GetMIDValue(MID.MID_FullScaleValue));
            }
            // opStates[1] selects the network block: wired LAN for 0x05 and wireless LAN for 0x06.
            // Any other value adds no network reads. When the value is 0x05, opStates[2] is also
            // read, so the array must then hold at least three bytes. Otherwise two are enough. A
            // null array throws before any command is added, and so does an array that is too
            // short for the index being read.
            if (opStates[1] == 0x05)
            {
                // When opStates[2] is 0x05, only the wired host name, MAC and address settings are
                // skipped. The port-5 output settings below are still read whenever opStates[1] is
                // 0x05.
                if (opStates[2] != 0x05)
                {
                    ret.Add("RDSTRING " + GetMIDValue(MID.MID_Ethernet_HostName));
                    ret.Add("RDSTRING " + GetMIDValue(MID.MID_Ethernet_Mac));
                    // The wired listening port and firmware version are read as strings, the same
                    // as the network addresses. Only the DHCP switch uses RDMID.
                    ret.Add("RDSTRING " + GetMIDValue(MID.MID_Ethernet_Port));
                    ret.Add("RDSTRING " + GetMIDValue(MID.MID_Ethernet_Ver));
                    ret.Add("RDMID " + GetMIDValue(MID.MID_Ethernet_DHCP));
                    ret.Add("RDSTRING " + GetMIDValue(MID.MID_Ethernet_Ip));
                    ret.Add("RDSTRING " + GetMIDValue(MID.MID_Ethernet_Gateway));
                    ret.Add("RDSTRING " + GetMIDValue(MID.MID_Ethernet_SubnetMask));
                    ret.Add("RDSTRING " + GetMIDValue(MID.MID_Ethernet_PrimaryDNS));
                    ret.Add("RDSTRING " + GetMIDValue(MID.MID_Ethernet_SecondaryDNS));
                }
                // These port-5 reads sit outside the opStates[2] check, so they run for every 0x05
                // value of opStates[1]. Their enum comments describe them as the wired LAN's
                // output settings.
                ret.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_5_AltPrint));
                ret.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_5_AltTare));
                ret.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_5_AltZero));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Assignment));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_StableOnly));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Mode));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Interval));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_SelectTemp));
            }
            else if (opStates[1] == 0x06)
            {
                // The wireless block has no host name, firmware version or secondary DNS read,
                // since the enum defines none for wireless. Its output settings use the port-6
                // MIDs.
                ret.Add("RDSTRING " + GetMIDValue(MID.MID_WIFI_Mac));
                ret.Add("RDSTRING " + GetMIDValue(MID.MID_WIFI_Port));
                ret.Add("RDMID " + GetMIDValue(MID.MID_WIFI_DHCP));
                ret.Add("RDSTRING " + GetMIDValue(MID.MID_WIFI_Ip));
                ret.Add("RDSTRING " + GetMIDValue(MID.MID_WIFI_Gateway));
                ret.Add("RDSTRING " + GetMIDValue(MID.MID_WIFI_SubnetMask));
                ret.Add("RDSTRING " + GetMIDValue(MID.MID_WIFI_PrimaryDNS));
                ret.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_6_AltPrint));
                ret.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_6_AltTare));
                ret.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_6_AltZero));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Assignment));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_StableOnly));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Mode));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Interval));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_SelectTemp));
            }
            // These trailing reads run regardless of opStates, so every list ends with the lock,
            // library, memory, link, authority and password-policy settings.
            ret.Add("RDMID " + GetMIDValue(MID.MID_LockAllButtons));
            ret.Add("RDMID " + GetMIDValue(MID.MID_LockOffButton));
            ret.Add("RDMID " + GetMIDValue(MID.MID_LockZeroButton));
            ret.Add("RDMID " + GetMIDValue(MID.MID_LockPrintButton));
            ret.Add("RDMID " + GetMIDValue(MID.MID_LockUnitButton));
            ret.Add("RDMID " + GetMIDValue(MID.MID_LockFunctionButton));
            ret.Add("RDMID " + GetMIDValue(MID.MID_LockModeButton));
            ret.Add("RDMID " + GetMIDValue(MID.MID_LockTareButton));
            ret.Add("RDMID " + GetMIDValue(MID.MID_LockMenuButton));
            ret.Add("RDMID " + GetMIDValue(MID.MID_Library));
            ret.Add("RDMID " + GetMIDValue(MID.MID_MemoryEnable));
            ret.Add("RDMID " + GetMIDValue(MID.MID_Linkto));
            ret.Add("RDMID " + GetMIDValue(MID.MID_CalibrationAuthority));
            ret.Add("RDMID " + GetMIDValue(MID.MID_DateAndTimeauthority));
            ret.Add("RDMID " + GetMIDValue(MID.MID_SetupAuthority));
            ret.Add("RDMID " + GetMIDValue(MID.MID_CommunicationAuthority));
            ret.Add("RDMID " + GetMIDValue(MID.MID_MemoryAuthority));
            ret.Add("RDMID " + GetMIDValue(MID.MID_LibraryAuthority));
            ret.Add("RDMID " + GetMIDValue(MID.MID_MaintenanceAuthority));
            ret.Add("RDMID " + GetMIDValue(MID.MID_PasswordNotification));
            ret.Add("RDMID " + GetMIDValue(MID.MID_MinLength));
            // The password complexity setting is always the last command in the list.
            ret.Add("RDMID " + GetMIDValue(MID.MID_Complexity));
            return ret;
        }
        #endregion
    }
}
