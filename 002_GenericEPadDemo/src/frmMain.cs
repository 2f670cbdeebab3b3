using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using AxGIIEPADLib; 

namespace GenericEPadDemo
{
	/*************************************************************************
	 * Description: Sample application to illustrate programming GenericEPad
	 * Control in C#.
	 ************************************************************************/

	public class frmMain : System.Windows.Forms.Form
	{
		private AxGIIEPad axGIIEPad1;
		private System.Windows.Forms.Button cmdOpenDevice;
		private System.Windows.Forms.Button cmdClear;
		private System.Windows.Forms.Button cmdReset;
		private System.Windows.Forms.ComboBox cmbDeviceList;
		private System.Windows.Forms.ComboBox cmbDeviceNum;
		private System.Windows.Forms.Label lblInfo;
		private System.Windows.Forms.PictureBox picSignature;
		private System.Windows.Forms.CheckBox chkExclusive;
		
		private System.ComponentModel.Container components = null;
		private bool g_fConnected = false;
		private bool g_fOpened = false;
		private long g_xMin = 0, g_xMax = 0, g_yMin = 0, g_yMax = 0;
		private bool g_fFirstTouch = false;
		private long g_lastX = 0, g_lastY = 0;
		private string g_sExclusiveCmd = "";
		private string g_sOpenVal = "";
		private Graphics g_PicGraphics;
		private string	g_strGUID = "";
		private string [] g_EpadNames = new string[4];
		
		public frmMain()
		{
			InitializeComponent();
		}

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

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmMain));
			this.axGIIEPad1 = new AxGIIEPADLib.AxGIIEPad();
			this.cmdOpenDevice = new System.Windows.Forms.Button();
			this.cmdClear = new System.Windows.Forms.Button();
			this.cmdReset = new System.Windows.Forms.Button();
			this.cmbDeviceList = new System.Windows.Forms.ComboBox();
			this.cmbDeviceNum = new System.Windows.Forms.ComboBox();
			this.chkExclusive = new System.Windows.Forms.CheckBox();
			this.lblInfo = new System.Windows.Forms.Label();
			this.picSignature = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.axGIIEPad1)).BeginInit();
			this.SuspendLayout();
			// 
			// axGIIEPad1
			// 
			this.axGIIEPad1.Enabled = true;
			this.axGIIEPad1.Location = new System.Drawing.Point(64, 336);
			this.axGIIEPad1.Name = "axGIIEPad1";
			this.axGIIEPad1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axGIIEPad1.OcxState")));
			this.axGIIEPad1.Size = new System.Drawing.Size(16, 15);
			this.axGIIEPad1.TabIndex = 0;
			this.axGIIEPad1.PadData += new AxGIIEPADLib._DGIIEPadEvents_PadDataEventHandler(this.axGIIEPad1_PadData);
			// 
			// cmdOpenDevice
			// 
			this.cmdOpenDevice.Location = new System.Drawing.Point(424, 120);
			this.cmdOpenDevice.Name = "cmdOpenDevice";
			this.cmdOpenDevice.Size = new System.Drawing.Size(153, 25);
			this.cmdOpenDevice.TabIndex = 1;
			this.cmdOpenDevice.Text = "Select Provider";
			this.cmdOpenDevice.Click += new System.EventHandler(this.cmdOpenDevice_Click);
			// 
			// cmdClear
			// 
			this.cmdClear.Location = new System.Drawing.Point(40, 120);
			this.cmdClear.Name = "cmdClear";
			this.cmdClear.Size = new System.Drawing.Size(65, 25);
			this.cmdClear.TabIndex = 2;
			this.cmdClear.Text = "Clear";
			this.cmdClear.Click += new System.EventHandler(this.cmdClear_Click);
			// 
			// cmdReset
			// 
			this.cmdReset.Enabled = false;
			this.cmdReset.Location = new System.Drawing.Point(256, 120);
			this.cmdReset.Name = "cmdReset";
			this.cmdReset.Size = new System.Drawing.Size(153, 25);
			this.cmdReset.TabIndex = 3;
			this.cmdReset.Text = "Reset Selection";
			this.cmdReset.Click += new System.EventHandler(this.cmdReset_Click);
			// 
			// cmbDeviceList
			// 
			this.cmbDeviceList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDeviceList.Location = new System.Drawing.Point(8, 40);
			this.cmbDeviceList.Name = "cmbDeviceList";
			this.cmbDeviceList.Size = new System.Drawing.Size(569, 21);
			this.cmbDeviceList.TabIndex = 4;
			this.cmbDeviceList.SelectedIndexChanged += new System.EventHandler(this.cmbDeviceList_SelectedIndexChanged);
			// 
			// cmbDeviceNum
			// 
			this.cmbDeviceNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDeviceNum.Enabled = false;
			this.cmbDeviceNum.Location = new System.Drawing.Point(496, 72);
			this.cmbDeviceNum.Name = "cmbDeviceNum";
			this.cmbDeviceNum.Size = new System.Drawing.Size(81, 21);
			this.cmbDeviceNum.TabIndex = 5;
			// 
			// chkExclusive
			// 
			this.chkExclusive.Enabled = false;
			this.chkExclusive.Location = new System.Drawing.Point(336, 64);
			this.chkExclusive.Name = "chkExclusive";
			this.chkExclusive.Size = new System.Drawing.Size(118, 33);
			this.chkExclusive.TabIndex = 6;
			this.chkExclusive.Text = "Exclusive Open";
			this.chkExclusive.CheckedChanged += new System.EventHandler(this.chkExclusive_CheckedChanged);
			// 
			// lblInfo
			// 
			this.lblInfo.Location = new System.Drawing.Point(8, 72);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(233, 17);
			this.lblInfo.TabIndex = 7;
			this.lblInfo.Text = "Info area";
			// 
			// picSignature
			// 
			this.picSignature.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.picSignature.Location = new System.Drawing.Point(40, 160);
			this.picSignature.Name = "picSignature";
			this.picSignature.Size = new System.Drawing.Size(201, 145);
			this.picSignature.TabIndex = 8;
			this.picSignature.TabStop = false;
			// 
			// frmMain
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(591, 373);
			this.Controls.Add(this.picSignature);
			this.Controls.Add(this.lblInfo);
			this.Controls.Add(this.chkExclusive);
			this.Controls.Add(this.cmbDeviceNum);
			this.Controls.Add(this.cmbDeviceList);
			this.Controls.Add(this.cmdReset);
			this.Controls.Add(this.cmdClear);
			this.Controls.Add(this.cmdOpenDevice);
			this.Controls.Add(this.axGIIEPad1);
			this.Name = "frmMain";
			this.Text = "Demo Utility for Generic EPad Active X Control";
			this.Resize += new System.EventHandler(this.frmMain_Resize);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmMain_Closing);
			this.Load += new System.EventHandler(this.frmMain_Load);
			((System.ComponentModel.ISupportInitialize)(this.axGIIEPad1)).EndInit();
			this.ResumeLayout(false);

		}

		[STAThread]
		static void Main() 
		{
			Application.Run(new frmMain());
		}

		private void cmdClear_Click(object sender, EventArgs e)
		{
			g_PicGraphics.Clear(picSignature.BackColor);
		}

		private void chkExclusive_CheckedChanged(object sender, EventArgs e)
		{
			// "1" asks for exclusive open on the next connection. "2" sends it turned off.
			g_sOpenVal = (chkExclusive.Checked) ? "1" : "2";
		}

		private void cmbDeviceList_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cmbDeviceList.SelectedIndex != -1)  //another sanity check   
			{
				g_strGUID = cmbDeviceList.Items[cmbDeviceList.SelectedIndex].ToString();
				// A match must come after the start of the string. The item begins with the class
				// ID, so this finds the name in the description.
				if ( g_strGUID.IndexOf(g_EpadNames[0]) > 0 )
				{
					//The COM device doesn't support the exclusive mode.
					chkExclusive.Visible = false;
				}
				else
				{
					//These device support the exclusive mode.
					chkExclusive.Visible = true;
					chkExclusive.Enabled = true;
				}
				
				// Each new provider starts with exclusive open unchecked.
				chkExclusive.Checked = false;
			}
		}
		private void cmdOpenDevice_Click(object sender, EventArgs e)
		{
			ClickFor_cmdOpenDevice();
		}

		private void cmdReset_Click(object sender, EventArgs e)
		{
			// Both flags are forced true so the call below takes its close branch.
			g_fConnected = true;
			g_fOpened = true;
			chkExclusive.Enabled = true;
			chkExclusive.Checked = false;
			// "2" makes the next open send the exclusive parameter turned off.
			g_sOpenVal = "2";
			ClickFor_cmdOpenDevice();	//closes connection;
		}

		private void frmMain_Load(object sender, EventArgs e)
		{
			g_fConnected = false;
			g_fOpened = false;

			g_fFirstTouch = true;
			//exclusiveOpen is one of the Debugparameters,
			//not available for the COM port embedded Tablet devices
			//Embedded Tablets are typically equipped with COM ports, 
			//at least the ones currently supported.

			g_sExclusiveCmd = "exclusiveOpen";
			// With "0" the exclusive parameter is never sent.
			g_sOpenVal = "0"; //don't need to change ExclusiveOpen value at start

			g_EpadNames[0] = "RS232";
			g_EpadNames[1] = "USB";
			g_EpadNames[2] = "Wedge";
			g_EpadNames[3] = "ePadID";

			g_PicGraphics = picSignature.CreateGraphics();

			//Initialize selections.
			cmbDeviceList.SelectedIndex = -1;
			cmbDeviceNum.SelectedIndex = -1;
			cmdClear.Enabled = false;

			//Start the engine
			int iPcount = axGIIEPad1.GetNumProviders();

			for(int i=0; i < iPcount; i++)	
			{
				string providerClassID = axGIIEPad1.GetProviderClassID(Convert.ToInt16(i));
				string description = axGIIEPad1.GetProviderDescription(ref providerClassID);
				cmbDeviceList.Items.Add(providerClassID + " - " + description);
			}
	
			if (iPcount > 0)
			{
				// Setting the index raises SelectedIndexChanged, which sets up the exclusive
				// checkbox for the first provider.
				cmbDeviceList.SelectedIndex = 0;  //invokes event to activate dropdown list
			}
		}

		private void frmMain_Resize(object sender, EventArgs e)
		{
			ResizePictureBox();
		}
		
		private void frmMain_Closing(object sender, CancelEventArgs e)
		{
			//unexpected closing could occur while connection open.
			if (g_fOpened) axGIIEPad1.CloseConnection();
			if (g_fConnected) axGIIEPad1.CloseProvider();
		}

		private void axGIIEPad1_PadData(object sender, AxGIIEPADLib._DGIIEPadEvents_PadDataEvent e)
		{
			long x, y;
			Pen myPen = new Pen(Color.Black,1);

			// Maps raw pad coordinates onto the picture box using the data range read when the
			// connection opened. For example, with range 0..2000 and a width of 200, abs_x 1000
			// gives x = 100.
			x = ((picSignature.Width)*(e.abs_x - g_xMin)) / (g_xMax - g_xMin);
			y = ((picSignature.Height)*(e.abs_y - g_yMin)) / (g_yMax - g_yMin);

			if (x>picSignature.Width||x<0) MessageBox.Show("problem");

			if (e.fTouch)  //its touching
			{
				// The first point of a stroke is drawn as a dot. Later points are joined to the
				// previous one.
				if (g_fFirstTouch)
				{
					g_PicGraphics.DrawLine(myPen,x,y,x,y); //start a dot
					g_fFirstTouch = false;
				}
				else
				{
					g_PicGraphics.DrawLine(myPen,g_lastX,g_lastY,x,y);//connect the dots
				}
			}
			else //not touching
			{
				// Lifting the pen makes the next touch start a new stroke instead of joining it to
				// the last one.
				g_fFirstTouch = true;
			}

			// The last point is stored even when the pen is up. The first-touch flag keeps it from
			// being joined.
			g_lastX = x;
			g_lastY = y;
			myPen.Dispose();
		}

		private void ResizePictureBox()
		{
			//Resizes PictureBox according to aspect ratio of Generic EPad Device.
			//A long or small PicturBox will give erroneous signatures
			//from distortion in the PictureBox coordinate scale. Equally bad would 
			//be if the signature is intended to be square and the PictureBox was 
			//rectangular. This is all totally accounted for and
			//corrected in GetPhysicalX and GetPhysicalY methods of Generic EPad
			//and so, its not really an obstacle to use any given PictureBox.
			
			//For example, device SSR301 has a touch sensitive area of 2.0x2.6 inches
			//for a ratio of 2.0/2.6.


			if ( g_fConnected && g_fOpened ) 
			{
				double nPhysX = axGIIEPad1.ConnGetPhysicalX();
				double nPhysY = axGIIEPad1.ConnGetPhysicalY();

				// The product is zero if either dimension is zero, so no resize is done and the
				// division is never reached.
				if ( (nPhysX)*(nPhysY) != 0 ) //meaning its connected
				{
					picSignature.Width = (this.Width/2);
					// Height is width * physY / physX, rounded to Int16. For example, a 600 wide form
					// gives 300, and with 2.0 by 2.6 inches, 300 * 2.6 / 2.0 = 390.
					picSignature.Height  = Convert.ToInt16(picSignature.Width*nPhysY/nPhysX);

					g_PicGraphics.Dispose();
					// The old Graphics belongs to the earlier size, so it is replaced after
					// resizing.
					g_PicGraphics  = picSignature.CreateGraphics();
				}
			}
		}

		private void ClickFor_cmdOpenDevice()
		{

			//this routine bears some explanation.  It is called by two user action:
			//1) clicking "cmdOpenDevice", which most logically will orginate from OPENING a Device.
			//Note, the button caption also arbitrary changes to " " after providing a provider (COM#
			//USB,etc. and, after number of connected devices are known.  It changes back to "Open (Close?)
			//a Device" after a select the Device number from dropdown list.  This is visual clue to user.
			//2) clicking "cmdReset" clears the key to proceed from "Reset" by setting 
			//g_fConnected and g_fOpened to TRUE, and calls this function as though opening a device has 
			//taken place.  Therefore, the first thing this code does is to check this status 
			//(g_fConnected and g_fOpened) and the state of "exclusiveOpen" debugparam.
			//
			if (g_fConnected && g_fOpened ) 
			{
				// The connection is closed before its provider.
				axGIIEPad1.CloseConnection();
				axGIIEPad1.CloseProvider();
				g_PicGraphics.Clear(picSignature.BackColor);
				g_fConnected = false;
				g_fOpened = false;
				cmbDeviceList.Enabled = true;
				cmbDeviceNum.Items.Clear() ;
				cmdOpenDevice.Text = "Select Provider";
				cmbDeviceList.Enabled = true;
				cmbDeviceNum.Enabled = false;
				cmdOpenDevice.Enabled = true;	//this would be the case anyway, but this gives visual clue to user that action has been taken.
				cmdClear.Enabled = false;	//same here
				cmdReset.Enabled = false;	//same here.
				lblInfo.Text = "";	

			}
			else //this is the meat and potatoes of this routine, but its quite simple.  To this point  just decide what to do.
			{
				// Here the provider is open but no connection is, so this click opens the chosen
				// device.
				if ( g_fConnected ) //its guaranteed at this point that if its connected its not(!) noted so, d/t shortcct flow from reset
				{
					cmdOpenDevice.Enabled = false; //note:  visual clue to user when op complete;

					if (g_sOpenVal != "0") //state being tested here, not value at the moment.
					{
						// This must be sent before OpenConnection for the exclusive mode to apply.
						axGIIEPad1.SetDebugParam(ref g_sExclusiveCmd ,  ref g_sOpenVal);	//This will tell the engine that you want open exclusive.
					}

					// The list holds "Dev -0" to "Dev -n" in order, so the index is the device
					// number.
					int iDevNum = cmbDeviceNum.SelectedIndex;

					if (iDevNum != -1)  //another sanity check
					{
						if (axGIIEPad1.OpenConnection(Convert.ToInt16(iDevNum)))
						{
							// These ranges are cached for the scaling in PadData.
							g_xMin = axGIIEPad1.ConnGetDataRangeMinX();
							g_xMax = axGIIEPad1.ConnGetDataRangeMaxX();
							g_yMin = axGIIEPad1.ConnGetDataRangeMinY();
							g_yMax = axGIIEPad1.ConnGetDataRangeMaxY();
							g_fOpened = true;
							cmbDeviceList.Enabled = false;
							cmdOpenDevice.Text = "---";

							string infoStr  = "Device is " + Convert.ToString(Math.Round(axGIIEPad1.ConnGetPhysicalX(),2)) + " inches by ";
							infoStr += Convert.ToString(Math.Round(axGIIEPad1.ConnGetPhysicalY(),2)) + " inches";
							lblInfo.Text = infoStr;

							ResizePictureBox();

							// if you have a signature box with different aspect ratio you
							// may need to change ";WritePad.BoxYUnits" in WritePad.INI file.
							// This is the number of vertical scan lines. A value of 128 works for EPADs,
							// if you know the aspect ratio of the EPAD you could calculate the proper
							// num of scan lines. 
							// For example SSR301 has an aspect ratio of 2.0/2.6 , (X/Y). if we 
							// leave the default X-scan line number at 200 then the Y-scanlines
							// would be 260, as above. However GIIEPAD control has renormalized scanlines
							// in X to account for the non-square aspect ratio of the SSR301. As a result
							// the scanlines in X is now 153 so as to compensate for the difference in aspect
							// ratio. [200 * 2/2.6] = 153.85, so this all checks out. 
							//The reason that the aspect ratio contained in the making of the 
							//device is not taken into account is that the signature area 
							//doesn't necessarily inlude the full touch sensitive area.


							cmbDeviceNum.Enabled = false;
							chkExclusive.Enabled = false; //gui consistency.
						}
						else
						{
							cmdOpenDevice.Enabled = false; //note:  visual clue to user when op complete;;
						}
					}
					else
					{
						cmdOpenDevice.Enabled = true;
					}
				}
				else //just the case of opening the device
				{
					if (cmbDeviceList.SelectedIndex != -1)  //another sanity check   
					{
						// The list holds the providers in the engine's order, so the index gives the class ID.
						g_strGUID = axGIIEPad1.GetProviderClassID(Convert.ToInt16(cmbDeviceList.SelectedIndex));
						if (axGIIEPad1.OpenProvider(ref g_strGUID))
						{
							//Find out how many any devices of the selected type are attached
							int iDevCt = axGIIEPad1.GetNumDevices();

							//Fill dropdown list to select which device to connect to.
							cmbDeviceNum.Items.Clear() ;
							for(long i=0; i <= iDevCt-1; i++)	
							{
								cmbDeviceNum.Items.Add("Dev -" + i);
							}
					
							if (iDevCt  > 0)
							{
								g_fConnected = true;
								cmbDeviceList.Enabled = false;
								cmdClear.Enabled = true;
								cmdReset.Enabled = true;
                	
								cmbDeviceNum.SelectedIndex = 0;
								cmbDeviceNum.Enabled = true;
								cmdOpenDevice.Text = "Open Device";
							}
							else
							{
								// With no devices, the provider is closed again so the state stays
								// not connected.
								axGIIEPad1.CloseProvider();
							}
						}
					}
				}
			}

		}
	}
}
