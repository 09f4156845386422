/*
 * An on-screen hex keyboard edits either one byte string in the current row of
 * MyParameter.BarcodeSetTable or a stored command text with a name. The caller sets sTab_Place and
 * InputLen before showing the form; sTab_Place of 1000 selects command mode. Below 1000, Load
 * shows the row's bytes as bracketed tokens. Pressing on the 16x16 grid inserts the token for one
 * byte and overlays a copy of that cell until mouse up. OK parses the tokens back into bytes, or
 * saves the command, and then closes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RALVINEX
{
	/// <summary>
	/// WinKeyboard 的摘要描述。
	/// </summary>
	public class WinKeyboard : System.Windows.Forms.Form
	{
		/// <summary>
		/// 必要的設計工具變數。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Upper bound on tokens OK parses, and the number of row slots it always fills with bytes
		/// plus 255 padding.
		/// </summary>
		public byte InputLen=0;
		/// <summary>
		/// Column of the first data byte in the current row; the byte one column before holds the
		/// length.
		/// </summary>
		public short sTab_Place=0;
		private System.Windows.Forms.TextBox txt_Name;
		private System.Windows.Forms.Label lab_Name;
		private System.Windows.Forms.Button btn_Clear;
		private System.Windows.Forms.Button btn_OK;
		private System.Windows.Forms.TextBox txt_Input;

		[DllImport("gdi32.dll")]
		private static extern long BitBlt(IntPtr hdcDest ,int nXDest,int nYDest,int nWidth,int nHeight,IntPtr hdcSrc,int nXSrc,int nYSrc,int dwRop);

		/// <summary>
		/// Converts StrLen bytes, starting at column TabS, into one token each, capped at 20
		/// tokens.
		/// </summary>
		private string ListStr2Show(short TabS,byte StrLen)
		{
			string strS="";
			byte Cmy;
			if	(StrLen >	20)
				StrLen=20;
			
			for(byte j=0;j<StrLen;j++)
			{
				//取出資料
				Cmy=MyParameter.BarcodeSetTable[ALL_TABLEState.Current,TabS+j];
				//轉換成Ascii
				strS=strS+"["+MyParameter.CharSwapASCII(Cmy)+"]";
			}
			return(strS);
		}


		#region Windows 窗體設計工具產生的程式碼
		/// <summary>
		/// Overlay for the pressed key: replaced on each mouse down, disposed on mouse up.
		/// </summary>
		private System.Windows.Forms.PictureBox ObjPicture=new PictureBox();

		public WinKeyboard()
		{
			//
			// Windows 窗體設計工具支援的必要項
			//
			InitializeComponent();
			string strPath=MyParameter.ProgramPlace+@"\Picture\RALVINEX.Ico";
			this.Icon = new Icon(strPath);
		}

		/// <summary>
		/// 清除任何使用中的資源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器
		/// 修改這個方法的內容。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WinKeyboard));
			this.txt_Name = new System.Windows.Forms.TextBox();
			this.lab_Name = new System.Windows.Forms.Label();
			this.btn_Clear = new System.Windows.Forms.Button();
			this.btn_OK = new System.Windows.Forms.Button();
			this.txt_Input = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// txt_Name
			// 
			this.txt_Name.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.txt_Name.Location = new System.Drawing.Point(145, 330);
			this.txt_Name.Name = "txt_Name";
			this.txt_Name.Size = new System.Drawing.Size(400, 27);
			this.txt_Name.TabIndex = 1;
			this.txt_Name.Visible = false;
			// 
			// lab_Name
			// 
			this.lab_Name.AutoSize = true;
			this.lab_Name.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.lab_Name.Location = new System.Drawing.Point(95, 335);
			this.lab_Name.Name = "lab_Name";
			this.lab_Name.Size = new System.Drawing.Size(45, 16);
			this.lab_Name.TabIndex = 2;
			this.lab_Name.Text = "Name";
			this.lab_Name.Visible = false;
			// 
			// btn_Clear
			// 
			this.btn_Clear.BackColor = System.Drawing.Color.LightCyan;
			this.btn_Clear.Location = new System.Drawing.Point(10, 334);
			this.btn_Clear.Name = "btn_Clear";
			this.btn_Clear.Size = new System.Drawing.Size(60, 25);
			this.btn_Clear.TabIndex = 4;
			this.btn_Clear.Text = "Clear";
			this.btn_Clear.UseVisualStyleBackColor = false;
			this.btn_Clear.Click += new System.EventHandler(this.btn_Clear_Click);
			// 
			// btn_OK
			// 
			this.btn_OK.Image = ((System.Drawing.Image)(resources.GetObject("btn_OK.Image")));
			this.btn_OK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_OK.Location = new System.Drawing.Point(580, 334);
			this.btn_OK.Name = "btn_OK";
			this.btn_OK.Size = new System.Drawing.Size(60, 25);
			this.btn_OK.TabIndex = 3;
			this.btn_OK.Text = "OK";
			this.btn_OK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btn_OK.UseVisualStyleBackColor = true;
			this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
			// 
			// txt_Input
			// 
			this.txt_Input.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txt_Input.Location = new System.Drawing.Point(3, 8);
			this.txt_Input.Name = "txt_Input";
			this.txt_Input.Size = new System.Drawing.Size(646, 27);
			this.txt_Input.TabIndex = 0;
			// 
			// WinKeyboard
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.ClientSize = new System.Drawing.Size(652, 366);
			this.Controls.Add(this.txt_Name);
			this.Controls.Add(this.lab_Name);
			this.Controls.Add(this.btn_Clear);
			this.Controls.Add(this.btn_OK);
			this.Controls.Add(this.txt_Input);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "WinKeyboard";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "WinKeyboard";
			this.Load += new System.EventHandler(this.WinKeyboard_Load);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.WinKeyboard_MouseUp);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.WinKeyboard_MouseDown);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void WinKeyboard_Load(object sender, System.EventArgs e)
		{
			// Table mode reads the length at sTab_Place-1, so sTab_Place must be at least 1 here.
			if(sTab_Place<1000)
				txt_Input.Text =ListStr2Show(sTab_Place,MyParameter.BarcodeSetTable[ALL_TABLEState.Current,sTab_Place-1]);
			else
			{
				txt_Input.Text=MyParameter.txtCommand;
				
				// The name box appears only once bRunType is above zero.
				if (MyParameter.bRunType>0)
				{
					txt_Name.Text=MyParameter.OrderName;
					lab_Name.Visible=true;
					txt_Name.Visible=true;
				}
			}
		}
		/// <summary>
		/// Builds a bitmap of the 37x15 grid cell at the given point and shows it in a new overlay
		/// PictureBox at that same point.
		/// </summary>
		private void CreateWordButton(int Axis_X, int Axis_Y)
		{
			Graphics MyGraphics = CreateGraphics();
			Bitmap bm = new Bitmap(this.Width-1,this.Height-2,MyGraphics);
			Graphics g = Graphics.FromImage(bm);
			IntPtr dc1, dc2;
			dc1 = MyGraphics.GetHdc();
			dc2 = g.GetHdc();
			BitBlt(dc2, 0, 0, 37, 15, dc1, Axis_X, Axis_Y, 0x330008);
			MyGraphics.ReleaseHdc(dc1);
			g.ReleaseHdc(dc2);
			MyGraphics.Dispose();
			g.Dispose();

			// Dispose the previous overlay and its bitmap so only one pressed key is ever shown.
			if (ObjPicture!= null)
			{
				ObjPicture.Image.Dispose();
				ObjPicture.Dispose();
			}
			ObjPicture = new PictureBox();
			ObjPicture.Location = new Point(Axis_X, Axis_Y);
			ObjPicture.Size = new Size(37, 15);
			ObjPicture.Image = bm;
			this.Controls.Add(ObjPicture);
		}

		/// <summary>
		/// Rows are 16 px tall from Y 67 and give the high hex digit; columns are 38 px wide from X
		/// 42 and give the low digit. For example, X=100, Y=90 gives row "1" and column "1", so
		/// byte 0x11, with the overlay at (80,83). A press exactly on a cell border, such as Y=82
		/// or X=79, matches no range and is ignored.
		/// </summary>
		private void WinKeyboard_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			int X_Axis=0,Y_Axis;
			string sInput="";

			if (e.Y<67 || e.Y>321 || e.X<42 || e.X>648)
				return;

			if(e.Y>66&&e.Y<82)
			{
				sInput="0";
				Y_Axis=67;
			}
			else	if(e.Y>82&&e.Y<98)
			{
				sInput="1";
				Y_Axis=83;
			}
			else	if(e.Y>98&&e.Y<114)
			{
				sInput="2";
				Y_Axis=99;
			}
			else	if(e.Y>114&&e.Y<130)
			{
				sInput="3";
				Y_Axis=115;
			}
			else	if(e.Y>130&&e.Y<146)
			{
				sInput="4";
				Y_Axis=131;
			}
			else	if(e.Y>146&&e.Y<162)
			{
				sInput="5";
				Y_Axis=147;
			}
			else	if(e.Y>162&&e.Y<178)
			{
				sInput="6";
				Y_Axis=163;
			}
			else	if(e.Y>178&&e.Y<194)
			{
				sInput="7";
				Y_Axis=179;
			}
			else	if(e.Y>194&&e.Y<210)
			{
				sInput="8";
				Y_Axis=195;
			}
			else	if(e.Y>210&&e.Y<226)
			{
				sInput="9";
				Y_Axis=211;
			}
			else	if(e.Y>226&&e.Y<242)
			{
				sInput="A";
				Y_Axis=227;
			}
			else	if(e.Y>242&&e.Y<258)
			{
				sInput="B";
				Y_Axis=243;
			}
			else	if(e.Y>258&&e.Y<274)
			{
				sInput="C";
				Y_Axis=259;
			}
			else	if(e.Y>274&&e.Y<290)
			{
				sInput="D";
				Y_Axis=275;
			}
			else	if(e.Y>290&&e.Y<306)
			{
				sInput="E";
				Y_Axis=291;
			}
			else	if(e.Y>306&&e.Y<322)
			{
				sInput="F";
				Y_Axis=307;
			}
			else
				return;

			if(e.X>41&&e.X<79)
			{
				sInput+="0";
				X_Axis=42;
			}
			else	if(e.X>79&&e.X<117)
			{
				sInput+="1";
				X_Axis=80;
			}
			else	if(e.X>117&&e.X<155)
			{
				sInput+="2";
				X_Axis=118;
			}
			else	if(e.X>155&&e.X<193)
			{
				sInput+="3";
				X_Axis=156;
			}
			else	if(e.X>193&&e.X<231)
			{
				sInput+="4";
				X_Axis=194;
			}
			else	if(e.X>231&&e.X<269)
			{
				sInput+="5";
				X_Axis=232;
			}
			else	if(e.X>269&&e.X<307)
			{
				sInput+="6";
				X_Axis=270;
			}
			else	if(e.X>307&&e.X<345)
			{
				sInput+="7";
				X_Axis=308;
			}
			else	if(e.X>345&&e.X<383)
			{
				sInput+="8";
				X_Axis=346;
			}
			else	if(e.X>383&&e.X<421)
			{
				sInput+="9";
				X_Axis=384;
			}
			else	if(e.X>421&&e.X<459)
			{
				sInput+="A";
				X_Axis=422;
			}
			else	if(e.X>459&&e.X<497)
			{
				sInput+="B";
				X_Axis=460;
			}
			else	if(e.X>497&&e.X<535)
			{
				sInput+="C";
				X_Axis=498;
			}
			else	if(e.X>535&&e.X<573)
			{
				sInput+="D";
				X_Axis=536;
			}
			else	if(e.X>573&&e.X<611)
			{
				sInput+="E";
				X_Axis=574;
			}
			else	if(e.X>611&&e.X<649)
			{
				sInput+="F";
				X_Axis=612;
			}
			else
				return;
			CreateWordButton(X_Axis, Y_Axis);
			// Inserts the token at the caret and replaces any selected text.
			txt_Input.SelectedText="["+MyParameter.CharSwapASCII(Convert.ToByte(sInput, 16))+"]";
		}

		private void WinKeyboard_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			
			
			if (ObjPicture!= null)
			{
				ObjPicture.Image.Dispose();
				ObjPicture.Dispose();
			}
		}

		private void btn_Clear_Click(object sender, System.EventArgs e)
		{
			txt_Input.Text="";
			// The name is cleared only in command mode.
			if (sTab_Place==1000)
				txt_Name.Text="";
		}

		private void btn_OK_Click(object sender, System.EventArgs e)
		{
			byte[]  BcdArray=new byte[InputLen];
			string	sTxt_Input="";
			byte	iSta=0,cRes=0,cNum=0;
			string	chVar;
			
			//處理指令狀態
			if(sTab_Place == 1000)	//指令碼儲存
			{
				// Empty name or input is rejected only when bRunType is above zero; otherwise the
				// values are saved and bRunType is incremented.
				if (txt_Name.TextLength<1 || txt_Input.TextLength<1)
				{
					if(MyParameter.bRunType>0)
						return;
				}
				
				MyParameter.txtCommand=txt_Input.Text;
				MyParameter.OrderName=txt_Name.Text;
				MyParameter.bRunType++;
			}
			else
			{
				//轉換成byte
				for (int i=0;i<txt_Input.TextLength;i++)
				{
					chVar=txt_Input.Text.Substring(i,1);
					
					// "["檢查
					if(iSta==0 && chVar=="[")
					{
						iSta=1;
						continue;
					}
					if (iSta>0)	//是"["後
					{
						// A "]" directly after "[" is taken as part of the token, not as its end.
						if  (chVar=="]" && sTxt_Input.Length>0)
						{
							BcdArray[cNum]=MyParameter.SymbolSwapByte(sTxt_Input);
							cNum++;
							
							sTxt_Input="";
							iSta=0;
							
							if(cNum>=InputLen)
								break;
							else
								continue;
						}
						
						//加入Ascii碼顯示字串 共五碼
						sTxt_Input+=txt_Input.Text.Substring(i,1);
						
						if ((++iSta)>5 )	//已是A~F,0~9並且沒有加上"[]"
							return;
						
						continue;
					}
					return;
				}	//end for
				
				// For example, with InputLen 5 and two tokens, the length byte becomes 2, two
				// bytes are stored, and three slots become 255.
				MyParameter.BarcodeSetTable[ALL_TABLEState.Current,sTab_Place-1]=cNum;	//實際長度
				//		ASCII碼長度已取足
				for (cRes=0;cRes<cNum;cRes++)
				{
					MyParameter.BarcodeSetTable[ALL_TABLEState.Current,sTab_Place+cRes]=BcdArray[cRes];
				}
				for (;cRes<InputLen;cRes++)	//填空白符號
				{
					MyParameter.BarcodeSetTable[ALL_TABLEState.Current,sTab_Place+cRes]=255;
				}
			}	//end 2
			// Both modes close the form only after their values are stored.
			this.Close();
		}
		#endregion
	}
}
