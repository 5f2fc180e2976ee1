using RadarSensorEntity.Entities.BT;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace RadarSensorMain.Controls
{
    /// <summary>
    /// 接続可能センサの一覧表示
    /// </summary>
    public partial class BLEDeviceListControl : UserControl
    {
        // BluetoothDeviceデータ表示用データテーブル
        private DataTable dtBLE = new DataTable();
        // Bluetoothデバイス情報リスト
        private List<BLEDeviceInfo> bleDeviceInfoList = new List<BLEDeviceInfo>();


        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BLEDeviceListControl()
        {
            // Must run first, since the grid field is null until it does. FillBLEDeviceList then
            // makes the grid columns from the bound table.
            InitializeComponent();

            // データテーブルの生成
            dtBLE = CreateBLEDataTable();

            //データテーブルとデータグリッドビューの連携
            // Generated columns would be made again, without the settings below, when the grid
            // is shown, so the bound columns are made by FillBLEDeviceList instead.
            dgvBluetoothLE.AutoGenerateColumns = false;
            dgvBluetoothLE.DataSource = dtBLE;

            //スキャンしたデバイスの，リストデータの初期化
            FillBLEDeviceList();
        }


        #region 接続可能センサ一覧の作成・初期化
        /// <summary>
        /// 接続可能センサ一覧の作成・初期化
        /// </summary>
        private void FillBLEDeviceList()
        {
            foreach (DataColumn dataColumn in dtBLE.Columns)
            {
                dgvBluetoothLE.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = dataColumn.ColumnName, HeaderText = dataColumn.ColumnName });
            }

            //各カラムの表示設定
            //センサー名
            dgvBluetoothLE.Columns[0].Tag = "TXT=SENSOR_SPLASH_SENSOR_LIST_COLUMN_SENSOR_NAME";
            // Columns 0 to 2 are the bound three-column table's, in the order CreateBLEDataTable
            // adds them.
            dgvBluetoothLE.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            //電波強度
            dgvBluetoothLE.Columns[1].Tag = "TXT=SENSOR_SPLASH_SENSOR_LIST_COLUMN_SENSOR_STRENGTH";
            dgvBluetoothLE.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            //Bluetooth Addressは非表示
            dgvBluetoothLE.Columns[2].Visible = false;

            //選択ボタンのみ手動で作成する。
            DataGridViewButtonColumn btnAdvInfo = new DataGridViewButtonColumn();
            // Inserted before the three bound columns, so the grid reads select button 0, name 1,
            // signal strength 2 and address 3, the indices SplashFormHanlder uses.
            dgvBluetoothLE.Columns.Insert(0, btnAdvInfo);
            dgvBluetoothLE.Columns[0].Tag = "TXT=SENSOR_SPLASH_SENSOR_LIST_COLUMN_SENSOR_SELECT";
            dgvBluetoothLE.Columns[0].Width = 100;
        }
        #endregion


        /// <summary>
        /// Bluetoothデバイスデータテーブルの生成
        /// </summary>
        private DataTable CreateBLEDataTable()
        {
            // Column order matters: AddBLEDeviceInfo writes cells by index (0 name, 1 signal
            // strength, 2 address), and the grid hides the address.
            DataTable wkTbl = new DataTable();

            DataColumn wkCol_001 = new DataColumn();
            wkCol_001.DataType = typeof(string);
            wkCol_001.ColumnName = "LocalName";
            wkTbl.Columns.Add(wkCol_001);

            DataColumn wkCol_002 = new DataColumn();
            wkCol_002.DataType = typeof(string);
            wkCol_002.ColumnName = "RawSignalStrengthInDBm";
            wkTbl.Columns.Add(wkCol_002);

            DataColumn wkCol_03 = new DataColumn();
            wkCol_03.DataType = typeof(string);
            wkCol_03.ColumnName = "BluetoothAddress";
            wkTbl.Columns.Add(wkCol_03);

            return wkTbl;
        }

        /// <summary>
        /// Bluetoothデバイス情報を追加
        /// isUpdateフラグは一覧に同じアドレスが存在する場合の挙動を設定する
        /// </summary>
        /// <param name="bleDeviceInfo">検知できたBluetoothデバイス情報</param>
        /// <param name="isUpdate">一覧に表示されている同じアドレスのBluetoothデバイスのみを更新させる</param>
        public void AddBLEDeviceInfo(BLEDeviceInfo bleDeviceInfo, bool isUpdate)
        {
            // 検知したBluetoothデバイス情報が一覧にすでに存在しているか
            BLEDeviceInfo existedInfo = bleDeviceInfoList.Find(item => item.BluetoothAddress == bleDeviceInfo.BluetoothAddress);

            // 一覧に存在していない場合は一覧に新規追加
            if (false == isUpdate && null == existedInfo)
            {
                // The row and the list entry are added together. The update branch finds the row
                // in the table and writes to the list entry, so the two must stay paired by
                // address.
                DataRow infoRow = dtBLE.NewRow();

                // The name starts empty and is filled by a later report for the same address, in
                // the branch below.
                infoRow[0] = string.Empty;
                infoRow[1] = bleDeviceInfo.RawSignalStrengthInDBm;
                infoRow[2] = bleDeviceInfo.BluetoothAddress;

                dtBLE.Rows.Add(infoRow);

                bleDeviceInfoList.Add(bleDeviceInfo);
            }
            else
            {
                // 一覧にすでに存在しているが，ユーザー指定の名前表示がまだ設定されていない
                // システム名を上書きして書く
                foreach (DataRow dataRow in dtBLE.Rows)
                {
                    // Addresses are matched as text. Each address has at most one row, because
                    // rows are added only when the list lacks that address. With isUpdate true and
                    // an unknown address, no row matches and nothing changes.
                    if (dataRow[2].ToString() == bleDeviceInfo.BluetoothAddress.ToString())
                    {
                        // A name is written only once, and a set name is never overwritten. An
                        // empty incoming name leaves the cell empty for a later report to fill.
                        if (string.IsNullOrEmpty(dataRow[0].ToString()))
                        {
                            dataRow[0] = bleDeviceInfo.LocalName;
                            existedInfo.LocalName = bleDeviceInfo.LocalName;
                        }

                        // 電波強度は常に更新する
                        dataRow[1] = bleDeviceInfo.RawSignalStrengthInDBm;
                        existedInfo.RawSignalStrengthInDBm = bleDeviceInfo.RawSignalStrengthInDBm;

                        break;
                    }
                }
            }
        }
        #endregion


        #region プロパティ
        /// <summary>
        /// 画面上部のパネルを取得
        /// </summary>
        public Panel TopPanel
        {
            get
            {
                return pnlTop;
            }
        }

        /// <summary>
        /// 画面下部のパネルを取得
        /// </summary>
        public Panel BottomPanel
        {
            get
            {
                return pnlBottom;
            }
        }

        /// <summary>
        /// Bluetoothデバイス一覧を表示するためのデータグリッドビューを取得・設定
        /// </summary>
        public DataGridView BLEDataGridView
        {
            get
            {
                return dgvBluetoothLE;
            }
            set
            {
                dgvBluetoothLE = value;
            }
        }

        /// <summary>
        /// Bluetoothスキャン処理を実行するためのタイマーを取得・設定
        /// </summary>
        public Timer RescanTimer
        {
            get
            {
                // The interval is 5000 ms, set in the designer; this control never starts the
                // timer itself.
                return timerRescan;
            }
            set
            {
                timerRescan = value;
            }
        }

        /// <summary>
        /// 再スキャンボタンを取得・設定
        /// </summary>
        public DevComponents.DotNetBar.ButtonX RescanButton
        {
            get
            {
                return btnRescan;
            }
            set
            {
                btnRescan = value;
            }
        }

        /// <summary>
        /// 次の画面へボタンを取得・設定
        /// </summary>
        public DevComponents.DotNetBar.ButtonX GotoNextScreenButton
        {
            get
            {
                return btnGotoNextScreen;
            }
            set
            {
                btnGotoNextScreen = value;
            }
        }

        /// <summary>
        /// センサが検知できなかった場合の情報ラベルを取得・設定
        /// </summary>
        public Label NoEnableSensorInfoLabel
        {
            get
            {
                return lblNoSensorInfo;
            }
            set
            {
                lblNoSensorInfo = value;
            }
        }

        /// <summary>
        /// Bluetoothデバイス情報リストを取得・設定
        /// </summary>
        public List<BLEDeviceInfo> BLEDeviceInfoList
        {
            get
            {
                return bleDeviceInfoList;
            }
            set
            {
                // A replacement list is not synced with rows already in the table, while
                // AddBLEDeviceInfo looks up devices in this list.
                bleDeviceInfoList = value;
            }
        }
        #endregion

    }
}
