/*
 * A Windows Forms viewer that loads an XML file chosen from the File Load menu and checks its
 * version text. It fills two shared arrays: RecDif holds the item definitions, and RecItem holds
 * per-day values indexed by day number and item number. daysIndex keeps the day number of the last
 * record read. Loading lists the event-type items in EventList and draws a flat baseline as chart
 * series 1. The arrow buttons then move entries between EventList and SelectList and redraw one
 * chart series per selected event from the arrays of the last load.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
namespace BixEvent
{
	public class Form1 	: System.Windows.Forms.Form
	{
		#region メンバの定義
		/// <summary>
		/// One row per definition: column 0 is the element name, columns 1 and 2 are the texts of
		/// its first two children, and column 3 is the third child's text for DataItem only; at
		/// most 100 rows fit.
		/// </summary>
		string [,] RecDif = new string [100,4];
		/// <summary>
		/// Row is the day number read from the file and column is the item number parsed from its
		/// code; a cell holds "True" for an event present that day or the item's text value
		/// otherwise, and column 0 holds the day number as text.
		/// </summary>
		string [,] RecItem = new string [366,100];
		int daysIndex;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private AxOlectraChart2D.AxChart2D C2D;
		private System.Windows.Forms.OpenFileDialog CDlog;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ListBox EventList;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.ListBox SelectList;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.ComponentModel.Container components = null;
		#endregion
		#region フォームクラスの初期化
		public Form1()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}
		/// <summary>
		/// 使われているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion
		#region InitializeComponent
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			#region InitializeComponent部分
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form1));
			this.C2D = new AxOlectraChart2D.AxChart2D();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.CDlog = new System.Windows.Forms.OpenFileDialog();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.button2 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.SelectList = new System.Windows.Forms.ListBox();
			this.EventList = new System.Windows.Forms.ListBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.C2D)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// C2D
			// 
			this.C2D.Enabled = true;
			this.C2D.Location = new System.Drawing.Point(16, 32);
			this.C2D.Name = "C2D";
			this.C2D.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("C2D.OcxState")));
			this.C2D.Size = new System.Drawing.Size(800, 240);
			this.C2D.TabIndex = 0;
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			    this.menuItem1});
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
			this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			    this.menuItem2});
			this.menuItem1.Text = "File";
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 0;
			this.menuItem2.Text = "File Load";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// CDlog
			// 
			this.CDlog.Filter = "XML for BIX-pp(.xml)|*.xml";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
			    this.button2,
			    this.button1,
			    this.SelectList,
			    this.EventList});
			this.groupBox1.Location = new System.Drawing.Point(16, 280);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(544, 216);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "EventItem Select";
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(264, 96);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(32, 32);
			this.button2.TabIndex = 5;
			this.button2.Text = ">";
			this.button2.Click += new System.EventHandler(this.button_Click);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(232, 96);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(32, 32);
			this.button1.TabIndex = 4;
			this.button1.Text = "<";
			this.button1.Click += new System.EventHandler(this.button_Click);
			// 
			// SelectList
			// 
			this.SelectList.ItemHeight = 15;
			this.SelectList.Location = new System.Drawing.Point(312, 24);
			this.SelectList.Name = "SelectList";
			this.SelectList.Size = new System.Drawing.Size(216, 184);
			this.SelectList.Sorted = true;
			this.SelectList.TabIndex = 3;
			// 
			// EventList
			// 
			this.EventList.ItemHeight = 15;
			this.EventList.Location = new System.Drawing.Point(8, 24);
			this.EventList.Name = "EventList";
			this.EventList.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
			this.EventList.Size = new System.Drawing.Size(208, 184);
			this.EventList.Sorted = true;
			this.EventList.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(136, 24);
			this.label1.TabIndex = 3;
			this.label1.Text = "Start Day";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(160, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(192, 24);
			this.label2.TabIndex = 4;
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(7, 15);
			this.ClientSize = new System.Drawing.Size(824, 503);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
			    this.label2,
			    this.label1,
			    this.groupBox1,
			    this.C2D});
			this.Menu = this.mainMenu1;
			this.Name = "Form1";
			this.Text = "BixEvent イベントビューワ";
			this.Load += new System.EventHandler(this.Form1_Load);
			((System.ComponentModel.ISupportInitialize)(this.C2D)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

			#endregion
		}
		#endregion
		/// <summary>
		/// アプリケーションのメインエントリ ポイントです。
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.Run(new Form1());
		}
		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			int index =0;
			int i,j,k,m,n;
			int numOfITEM=0;
			int numOfNODE=0;
			int numOfITEM2=0;
			int numOfIndex=0;
			if(CDlog.ShowDialog()!=DialogResult.OK)
			{
				return;
			}
			// Shrinking the chart to one series before parsing stops series from a previous file
			// from staying on screen.
			C2D.ChartArea.Axes[1].DataMax.Value = 1.0;
			C2D.ChartGroups[1].Data.NumSeries = 1;
			C2D.Refresh();

			string scText;
			string str;


			System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
			// Both arrays are cleared so entries from an earlier file cannot mix with the new one.
			for(i=0;i<=99;i++)
				for(j=0;j<=3;j++)
					RecDif[i,j]=null;
			for(i=0;i<=365;i++)
				for(j=0;j<=99;j++)
					RecItem[i,j]=null;
			try
			{
				xmlDoc.Load(CDlog.FileName);
				XmlNode Root = xmlDoc.DocumentElement.ChildNodes.Item(0);
				if(Root.ChildNodes.Item(0).InnerText !="1.0")
				{
					MessageBox.Show("このファイルはBIX-pp Version 1.0ではありません", "環境ビューワ",
						MessageBoxButtons.OK,MessageBoxIcon.Stop);
					return;
				}
				// Section positions shift by one when child 3 is named Complete: the header with
				// Start sits at 5 or 6, and the definitions and day records follow at the next two
				// positions.
				index=5;
				if(Root.ChildNodes.Item(3).LocalName=="Complete")
				{
					index=6;
				}
				
					numOfITEM = Root.ChildNodes.Item(index).ChildNodes.Count;
					for(j=0;j<=numOfITEM-1;j++)
					{
						switch(Root.ChildNodes.Item(index).ChildNodes.Item(j).LocalName)
						{
							case "Start":
								
								// This date text is parsed again as the X axis time base, so a
								// value that is not a date throws there and ends in the general
								// catch.
								label2.Text=Root.ChildNodes.Item(index).ChildNodes.Item(j).InnerText;
								break;
						}
					}
				//環境開始日将来パラメータの取得

				index++;
				numOfITEM = Root.ChildNodes.Item(index).ChildNodes.Count;
				numOfITEM2=numOfITEM;
				for(j=0;j<=numOfITEM-1;j++)
				{
					RecDif[j,0]=Root.ChildNodes.Item(index).ChildNodes.Item(j).LocalName;
					RecDif[j,1]=Root.ChildNodes.Item(index).ChildNodes.Item(j).ChildNodes.Item(0).InnerText;
					RecDif[j,2]=Root.ChildNodes.Item(index).ChildNodes.Item(j).ChildNodes.Item(1).InnerText;
					if(Root.ChildNodes.Item(index).ChildNodes.Item(j).LocalName=="DataItem")
					{
						RecDif[j,3]=Root.ChildNodes.Item(index).ChildNodes.Item(j).ChildNodes.Item(2).InnerText;
					}
				}
				index++;
				numOfITEM = Root.ChildNodes.Item(index).ChildNodes.Count;


				for(j=0;j<=numOfITEM-1;j++)
				{
					numOfNODE=Root.ChildNodes.Item(index).ChildNodes.Item(j).ChildNodes.Count;
					// Child 0 of each day record is the day number used as the RecItem row; a
					// value above 365 or one that is not a number throws into the general catch.
					numOfIndex=Convert.ToInt16(Root.ChildNodes.Item(index).ChildNodes.Item(j).ChildNodes.Item(0).InnerText);
					RecItem[numOfIndex,0]=numOfIndex.ToString();
					for(i=0;i<numOfNODE-1;i++)
					{
						// Child 0 is an item code and is compared as a string with RecDif column
						// 1, so "03" and "3" do not match; a code "03" that matches an EventItem
						// sets RecItem[day,3] to "True".
						scText=Root.ChildNodes.Item(index).ChildNodes.Item(j).ChildNodes.Item(i+1).ChildNodes.Item(0).InnerText;
						for(k=0;k<=numOfITEM2-1;k++)
						{
							if(scText==RecDif[k,1])
							{
								if(RecDif[k,0]=="EventItem")
								{
									RecItem[numOfIndex, Convert.ToInt16(scText)]="True";
								}
								else
								{
									RecItem[numOfIndex,Convert.ToInt16(scText)]=
										Root.ChildNodes.Item(index).ChildNodes.Item(j).ChildNodes.Item(i+1).ChildNodes.Item(1).InnerText;
								}
							}
						}
					}
				}
				// This is the day number of the last record in file order, not the largest one.
				daysIndex=numOfIndex;

				EventList.Items.Clear();
				SelectList.Items.Clear();
				for(i=0;i<=numOfITEM2-1;i++)
				{
					if(RecDif[i,0]=="EventItem")
					{
						// Entries read "code name"; button_Click parses the first two characters
						// as the code, so "07 Rain" gives 7.
						str=RecDif[i,1]+" "+RecDif[i,2];
						EventList.Items.Add(str);
					}
				}
				m=0;
				// Series 1 is the baseline, so event labels start at index 2.
				for(n=0;n<=numOfITEM2-1;n++)
				{
					if(RecDif[n,0]=="EventItem")
					{
						C2D.ChartGroups[1].SeriesLabels[m+2].Text=RecDif[n,2];
						m++;
						// Labels go only into series indices 2 to 10, so at most nine are set.
						if(m>=9)
						{
							break;
						}
					}
				}
				// The axis is sized to daysIndex+3, and baseline series 1 gets daysIndex+2 points,
				// each at y 0.5.
				C2D.ChartArea.Axes[1].DataMax.Value = daysIndex+3;
				C2D.ChartGroups[1].Data.NumSeries = 1;
				C2D.ChartArea.Axes["X"].TimeScale.Base=System.DateTime.Parse(label2.Text);
				C2D.ChartGroups[1].Data.set_NumPoints(1, daysIndex+2);
				for(i=1;i<=daysIndex+2;i++)
				{
					C2D.ChartGroups[1].Data.set_y(1, i, 0.5);
				}
			}
			catch (System.Xml.XmlException)
			{
				MessageBox.Show("このファイルはXMLファイルではありません", "環境ビューワ",
					MessageBoxButtons.OK,MessageBoxIcon.Stop);
			}
			catch (System.Exception)
			{
				MessageBox.Show("何らかのエラーが発生しました", "BixImage",
					MessageBoxButtons.OK,MessageBoxIcon.Stop);
			}
		}

		private void Form1_Load(object sender, System.EventArgs e)
		{
		
		}

		private void button_Click(object sender, System.EventArgs e)
		{
			try
			{
				C2D.ChartGroups[1].Data.NumSeries = 1;
				C2D.Refresh();
				//リストボックス
				ListBox from, to;

				//ボタンで選択したリストボックス判断
				if(sender.Equals(button2))
				{
					from=EventList;
					to=SelectList;
				}
				else
				{
					from=SelectList;
					to=EventList;
				}
				//リストボックス
				foreach(string scChanged in from.SelectedItems)
				{
					to.Items.Add(scChanged);
				}
				// Every string now in the destination list is removed from the source, which
				// completes the move.
				foreach(string scChanged in to.Items)
				{
					from.Items.Remove(scChanged);
				}


				//イベント選択用スコープ
				{
					//表示系列数取得
					int numOfPart = SelectList.Items.Count;
					//配列 当該区画イベント番号
					int [] rec = new int[numOfPart+1];
					int numOfEvent;
					string scSelected;
					int i;
					int j;
					// Series 1 stays the baseline, so each selected event takes series j+2.
					C2D.ChartGroups[1].Data.NumSeries = numOfPart+1;
					for(i=1;i<=numOfPart;i++)
					{
						scSelected = SelectList.Items[i-1].ToString();
						rec[i-1] =Convert.ToInt16(scSelected.Substring(0,2));
					}
					numOfEvent=0;
					// Only the next expected code is matched, so labels line up with rec only when
					// the RecDif rows list codes in the same ascending order as the sorted
					// SelectList.
					for(i=1;i<=99;i++)
					{
						if(RecDif[i-1,1]==rec[numOfEvent].ToString("00"))
						{
							C2D.ChartGroups[1].SeriesLabels[numOfEvent+2].Text=RecDif[i-1,2];
							numOfEvent++;
							
							if(numOfEvent==numOfPart)
							{
								break;
							}
						}
					}
					
					// Day i is drawn at point i+1, so days 0 to daysIndex need daysIndex+1 points.
					for(j=1;j<=numOfPart+1;j++)
					{
						C2D.ChartGroups[1].Data.set_NumPoints(j, daysIndex+1);
					}

					for(j=0;j<=numOfPart-1;j++)
					{
						for(i=0;i<=daysIndex;i++)
						{
							// Only days marked "True" are set to 0.5; no other point is written
							// here.
							if(RecItem[i,rec[j]]=="True")
							{
								C2D.ChartGroups[1].Data.set_y(j+2, i+1, 0.5);
							}
						}

					}
				}



			}
			catch(Exception)
			{
				MessageBox.Show("何らかのエラーが発生しました", "環境ビューワ",
					MessageBoxButtons.OK,MessageBoxIcon.Stop);
			}
		}
	}
}
