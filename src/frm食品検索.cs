/*
 * Searches foods by name and lets the user add or remove foods in the current food set. On load it
 * clones 15 rows of category label, food button and detail label from the hidden row-0 designer
 * controls, and restores the window position from the フォーム table in 食品.mdb. Closing writes that
 * position back. A search fills int候補ID with matching IDs, and sr候補の表示 shows a 15-row window of
 * them, using names from frmMain's shared arrays. Clicking a food button adds or removes its ID in
 * frmMain.pv選択中食品s, a '/'-delimited ID list, and shows the state by background color.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace 食品成分表
{
    public partial class frm食品検索 : Form
    {
        /// <summary>
        /// Only btn検索_Click uses this connection; the load and closing handlers open their own
        /// local ones.
        /// </summary>
        private OleDbConnection aCn = new OleDbConnection( );

        /// <summary>
        /// Ends with the application folder and a backslash, so callers append just the .mdb file
        /// name.
        /// </summary>
        public static string str接続文字列 = "Provider = Microsoft.Jet.OLEDB.4.0;Data Source = " + frmMain.GetAppPath( ) + @"\";

        /// <summary>
        /// Index 0 stays null and rows 1 to 15 are created in srコントロール配置, so every row loop runs
        /// from 1 to 15.
        /// </summary>
        private Label[ ] lbl大分類 = new Label[ 16 ];
        private Button[ ] btn食品名 = new Button[ 16 ];
        private Label[ ] lbl食品詳細 = new Label[ 16 ];
        private Button[ ] btn上下 = new Button[ 5 ];

        /// <summary>
        /// 1-based position in int候補ID of the hit shown on row 1.
        /// </summary>
        private int int候補開始N { get; set; } = 0;
        private int int候補数 { get; set; } = 0;
        /// <summary>
        /// Hits are stored from index 1 and slot 0 is unused, so the array holds at most 2599 hits.
        /// </summary>
        private int[ ] int候補ID = new int[ 2600 ];
        /// <summary>
        /// Set by any food click; only makes the close button warn that the selection is unsaved.
        /// </summary>
        private bool bln食品セット変更 = false;


        public frm食品検索( )
        {
            InitializeComponent( );
        }

        private void 食品検索_Load( object sender , EventArgs e )
        {
            // Must run first, since every later handler indexes the row arrays it fills.
            srコントロール配置( );
            string strセル = "";
            OleDbConnection aCn = new OleDbConnection( );
            aCn.ConnectionString = frmMain.str接続文字列 + "食品.mdb";
            aCn.Open( );
            OleDbDataAdapter aDA;
            DataSet aDs = new DataSet( "フォーム" );
            aDA = new OleDbDataAdapter( "SELECT * FROM フォーム WHERE フォーム名 = 'frm食品検索'" , aCn );
            aDA.Fill( aDs , "フォーム" );
            DataTable aDt = aDs.Tables[ "フォーム" ];
            try
            {
                // Rows[0] throws when no フォーム row exists for this form, which falls back to the
                // default geometry below.
                strセル = aDt.Rows[ 0 ][ "XYWH" ].ToString( );
            }
            catch
            {
                strセル = "100/100/593/530";
            }
            // XYWH holds four '/'-separated numbers; fields 1 to 4 become Left, Top, Width and
            // Height, e.g. "100/100/593/530".
            this.Left = Convert.ToInt32( frmMain.FnPickUp( strセル , "/" , 1 ) );
            this.Top = Convert.ToInt32( frmMain.FnPickUp( strセル , "/" , 2 ) );
            this.Width = Convert.ToInt32( frmMain.FnPickUp( strセル , "/" , 3 ) );
            this.Height = Convert.ToInt32( frmMain.FnPickUp( strセル , "/" , 4 ) );
            aCn.Close( );
        }

        private void frm食品検索_Activated( object sender , EventArgs e )
        {
            lblセット名.Text = frmMain.pv食品セット名;
            txt検索文字.Focus( );
        }

        private void frm食品検索_FormClosing( object sender , FormClosingEventArgs e )
        {

            string strセル;
            // Only Left and Top are saved; width and height are always written as 593 and 530.
            strセル = this.Left.ToString( ) + "/" + this.Top.ToString( ) + "/593/530";

            OleDbConnection aCn = new OleDbConnection( );
            aCn.ConnectionString = frmMain.str接続文字列 + "食品.mdb";
            aCn.Open( );
            OleDbCommandBuilder aCB;
            OleDbDataAdapter aDA;
            DataSet aDs = new DataSet( "フォーム" );
            aDA = new OleDbDataAdapter( "SELECT * FROM フォーム WHERE フォーム名 = 'frm食品検索'" , aCn );
            aDA.Fill( aDs , "フォーム" );
            DataTable aDt = aDs.Tables[ "フォーム" ];
            try
            {
                aDt.Rows[ 0 ][ "XYWH" ] = strセル;
                // The command builder must exist before Update, so the adapter can generate an
                // UPDATE from its SELECT.
                aCB = new OleDbCommandBuilder( aDA );
                aDA.Update( aDs , "フォーム" );
            }
            catch
            {
                MessageBox.Show( "このフォームの位置情報を保存できませんでした" );
            }

            aCn.Close( );
        }

        private void srコントロール配置( )
        {
            lbl大分類0.Visible = false;
            // Row N sits 25 pixels below row N-1, starting at the template's position, so row 15
            // is at template Y + 350.
            for ( int intN = 1 ; intN <= 15 ; intN++ )
            {
                lbl大分類[ intN ] = new Label( );
                this.Controls.Add( lbl大分類[ intN ] );
                lbl大分類[ intN ].Location = new System.Drawing.Point( lbl大分類0.Location.X , lbl大分類0.Location.Y + ( intN - 1 ) * 25 );
                lbl大分類[ intN ].Size = new System.Drawing.Size( lbl大分類0.Width , lbl大分類0.Height );
                lbl大分類[ intN ].Name = "lbl大分類" + intN;
                lbl大分類[ intN ].Text = lbl大分類0.Text;
                lbl大分類[ intN ].TextAlign = lbl大分類0.TextAlign;
                lbl大分類[ intN ].Font = lbl大分類0.Font;
                lbl大分類[ intN ].BorderStyle = lbl大分類0.BorderStyle;
                lbl大分類[ intN ].ForeColor = lbl大分類0.ForeColor;
                lbl大分類[ intN ].BackColor = Color.FromArgb( 220 , 255 , 255 );
                lbl大分類[ intN ].Visible = true;
            }

            for ( int intN = 1 ; intN <= 15 ; intN++ )
            {
                int intX = btn食品名0.Left;
                int intY = btn食品名0.Top;
                btn食品名[ intN ] = new Button( );
                this.Controls.Add( btn食品名[ intN ] );
                btn食品名[ intN ].Location = new System.Drawing.Point( intX , intY + ( intN - 1 ) * 25 );
                btn食品名[ intN ].Size = new System.Drawing.Size( btn食品名0.Width , btn食品名0.Height );
                // btn食品名_Click parses the row number back out of this name, so the name must keep
                // this form.
                btn食品名[ intN ].Name = "btn食品名" + intN;
                btn食品名[ intN ].Text = "";
                btn食品名[ intN ].TextAlign = ContentAlignment.MiddleLeft;
                btn食品名[ intN ].Font = new System.Drawing.Font( "MSゴシック" , 10F );
                btn食品名[ intN ].BackColor = Color.FromArgb( 255 , 255 , 230 );
                // All 15 buttons share one handler, which tells rows apart by Name.
                btn食品名[ intN ].Click += btn食品名_Click;
                btn食品名[ intN ].Visible = true;
            }

            for ( int intN = 1 ; intN <= 15 ; intN++ )
            {
                int intX = lbl食品詳細0.Left;
                int intY = lbl食品詳細0.Top;
                lbl食品詳細[ intN ] = new Label( );
                this.Controls.Add( lbl食品詳細[ intN ] );
                lbl食品詳細[ intN ].Location = new System.Drawing.Point( intX , intY + ( intN - 1 ) * 25 );
                lbl食品詳細[ intN ].Size = new System.Drawing.Size( lbl食品詳細0.Width , lbl食品詳細0.Height );
                lbl食品詳細[ intN ].Name = "lbl食品詳細" + intN;
                lbl食品詳細[ intN ].Text = "";
                lbl食品詳細[ intN ].TextAlign = ContentAlignment.MiddleLeft;
                lbl食品詳細[ intN ].Font = new System.Drawing.Font( "MSゴシック" , 10F );
                lbl食品詳細[ intN ].BackColor = lbl食品詳細0.BackColor;
                lbl食品詳細[ intN ].Visible = true;
            }
        }

        private void btn検索_Click( object sender , EventArgs e )
        {
            int intFound = 0;
            int intN;
            string strWork = txt検索文字.Text;

            // Every path below closes this connection again, since the next search sets
            // ConnectionString and calls Open on it.
            aCn.ConnectionString = str接続文字列 + "食品.mdb";
            aCn.Open( );

            OleDbDataAdapter aDA = new OleDbDataAdapter( "SELECT * FROM ★食品検索用 WHERE 検索列 LIKE ? ORDER BY ID" , aCn );
            // The text goes in as a parameter wrapped in %, so it matches anywhere in 検索列; empty
            // text matches every row with a non-null 検索列.
            aDA.SelectCommand.Parameters.AddWithValue( "@検索文字" , "%" + strWork + "%" );
            DataSet aDs = new DataSet( "★食品検索用" );
            aDA.Fill( aDs , "★食品検索用" );
            DataTable aDt = aDs.Tables[ "★食品検索用" ];

            // int候補数 is set from the rows that come back; a search with no hits sets it to 0
            // below, so paging shows none of the previous hits.
            for ( int R = 0 ; R < aDt.Rows.Count ; R++ )
            {
                intFound++;
                // IDs are kept in ID order from index 1, so hit k is int候補ID[k].
                intN = Convert.ToInt32( aDt.Rows[ R ][ "ID" ].ToString( ) );
                int候補ID[ intFound ] = intN;
                int候補数 = intFound;
            }

            if ( intFound == 0 )
            {
                int候補数 = 0;
                for ( int intK = 1 ; intK <= 15 ; intK++ )
                {
                    lbl大分類[ intK ].Text = "";
                    btn食品名[ intK ].Text = "";
                    lbl食品詳細[ intK ].Text = "";
                }
                MessageBox.Show( "該当する食品は見つかりませんでした" , "検索数 0" , MessageBoxButtons.OK );
                aCn.Close( );
                return;
            }
            else
            {
                sr候補の表示( 1 );
                aCn.Close( );
            }
        }

        /// <summary>
        /// Shows up to 15 hits starting at hit intFROM, clamped to the hit list. For example, with
        /// 40 hits, intFROM 30 shows 30～40 on rows 1 to 11 and leaves 4 rows blank; intFROM 41
        /// becomes start 26; intFROM -14 becomes start 1.
        /// </summary>
        private void sr候補の表示( int intFROM )
        {
            int intID;
            int int大分類N;
            int intRow;
            for ( int intN = 1 ; intN <= 15 ; intN++ )
            {
                lbl大分類[ intN ].Text = "";
                btn食品名[ intN ].Text = "";
                lbl食品詳細[ intN ].Text = "";
            }

            if ( intFROM < 0 )
            {
                int候補開始N = 1;
            }
            else if ( intFROM > int候補数 )
            {
                // Past the end, the window is pulled back so the last hit lands on row 15. With
                // fewer than 15 hits this goes below 1 and is reset to 1 just after.
                int候補開始N = int候補数 - 14;
            }
            else
            {
                int候補開始N = intFROM;
            }

            if ( int候補開始N < 1 )
            {
                int候補開始N = 1;
            }

            // Number of rows to fill, e.g. 40 hits from start 26 gives 15, and from start 30 gives
            // 11.
            intRow = int候補数 - int候補開始N + 1;
            if ( intRow < 0 ) intRow = 0;
            if ( intRow > 15 ) intRow = 15;

            // Every button is reset to unselected first, so only IDs still in the selection list
            // are marked green below.
            for ( int intN = 1 ; intN <= 15 ; intN++ )
            {
                btn食品名[ intN ].BackColor = Color.FromArgb( 255 , 255 , 230 );
            }

            for ( int intN = 1 ; intN <= intRow ; intN++ )
            {
                intID = int候補ID[ int候補開始N - 1 + intN ];
                // The first two characters of pvDATA for this ID are read as the category number
                // that indexes pv大分類.
                int大分類N = Convert.ToInt32( frmMain.pvDATA[ intID , 0 , 0 ].Substring( 0 , 2 ) );
                lbl大分類[ intN ].Text = frmMain.pv大分類[ int大分類N , 1 ];
                btn食品名[ intN ].Text = frmMain.pv食品名[ int候補ID[ int候補開始N - 1 + intN ] , 2 ];
                btn食品名[ intN ].Tag = intID.ToString( );
                lbl食品詳細[ intN ].Text = frmMain.pv食品名[ int候補ID[ int候補開始N - 1 + intN ] , 3 ];

                // Searching with both slashes keeps ID 12 from matching a selected 123.
                if ( frmMain.pv選択中食品s.Contains( "/" + intID.ToString( ) + "/" ) ) btn食品名[ intN ].BackColor = Color.FromArgb( 150 , 255 , 200 );
            }

            // Shows the first and last hit on screen and the total, e.g. "26～40 / 40".
            lbl候補数.Text = int候補開始N.ToString( ) + "～" + ( intRow + int候補開始N - 1 ).ToString( ) + " / " + int候補数.ToString( );

            for ( int intN = 1 ; intN <= 15 ; intN++ )
            {
                toolTip1.SetToolTip( btn食品名[ intN ] , btn食品名[ intN ].Text );
                toolTip1.SetToolTip( lbl食品詳細[ intN ] , lbl食品詳細[ intN ].Text );
            }
        }

        /// <summary>
        /// The button name gives 1 to 4: back a page, back one, forward one, forward a page.
        /// </summary>
        private void btn上下_Click( object sender , EventArgs e )
        {
            int intN = Convert.ToInt32( ( (Button)sender ).Name.Replace( "btn上下" , "" ) );
            if ( int候補開始N == 1 )
            {
                if ( intN <= 2 )
                {
                    MessageBox.Show( "これより前にはデータがありません" );
                    return;
                }
            }

            // A blank row 15 means the last hit is already on screen. For example, 40 hits at
            // start 26 fill row 15, so one more step forward is allowed and shows 27～40; after
            // that, forward is refused.
            if ( btn食品名[ 15 ].Text == "" )
            {
                if ( intN >= 3 )
                {
                    MessageBox.Show( "これより後にはデータがありません" );
                    return;
                }
            }

            // Backing a page from start 10 passes -5, which sr候補の表示 clamps to start 1.
            if ( intN == 1 ) sr候補の表示( int候補開始N - 15 );
            else if ( intN == 2 ) sr候補の表示( int候補開始N - 1 );
            else if ( intN == 3 ) sr候補の表示( int候補開始N + 1 );
            else if ( intN == 4 ) sr候補の表示( int候補開始N + 15 );
        }

        private void btn食品名_Click( object sender , EventArgs e )
        {
            int intN = Convert.ToInt32( ( (Button)sender ).Name.Replace( "btn食品名" , "" ) );
            // A blank row shows no food, so a click on it does nothing.
            if ( btn食品名[ intN ].Text == "" ) return;
            bln食品セット変更 = true;
            frm食品一覧.bln変更あり = true;

            // Background color is the selection state: cream is unselected, green is selected. A
            // blank or recolored button matches neither branch.
            if ( btn食品名[ intN ].BackColor == Color.FromArgb( 255 , 255 , 230 ) )
            {
                btn食品名[ intN ].BackColor = Color.FromArgb( 150 , 255 , 200 );
                // Appends the ID and a trailing '/', so the list keeps a separator after every ID.
                frmMain.pv選択中食品s = frmMain.pv選択中食品s + btn食品名[ intN ].Tag?.ToString( ) + "/";
            }
            else if ( btn食品名[ intN ].BackColor == Color.FromArgb( 150 , 255 , 200 ) )
            {
                btn食品名[ intN ].BackColor = Color.FromArgb( 255 , 255 , 230 );
                // Replacing "/ID/" with "/" removes the ID and keeps one separator between its
                // neighbours.
                frmMain.pv選択中食品s = frmMain.pv選択中食品s.Replace( "/" + btn食品名[ intN ].Tag?.ToString( ) + "/" , "/" );
            }
        }

        private void btn閉_Click( object sender , EventArgs e )
        {
            // Only warns; the form closes whether or not the selection was changed.
            if ( bln食品セット変更 )
            {
                MessageBox.Show( "" +
                    "選択した食品は、まだ保存されていません\r\n" +
                    "\r\n" +
                    "これから戻る 元の画面 で '上書保存' or '別名保存' のボタンを押すと保存できます" );
            }
            Close( );
        }

        private void txt検索文字_KeyDown( object sender , KeyEventArgs e )
        {
            if ( e.KeyCode == Keys.Return )
            {
                // Enter runs the same search as the button.
                btn検索_Click( sender , e );
            }
        }

        private void btn使用法_Click( object sender , EventArgs e )
        {
            frmMain.pv状況_メッセージ = "食品検索時";
            frmメッセージ_処理説明 fm = new frmメッセージ_処理説明( );
            fm.ShowDialog( );
        }
    }
}
