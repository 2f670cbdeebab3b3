/*
 * A Windows Forms test bench for a signature pad: each button handler calls one member of the
 * single ePadInstance object and reports any ePadException in a message box. FormTest_Load creates
 * that object, subscribes to its widget and pen events and fills the combo boxes, so it runs
 * before any handler can work. Handlers share state: _imageData, chosen in picDownLoad, feeds the
 * image, background and Base64 buttons; pen samples collect in _signaturePoints and the half-scale
 * _lcdPreview until Clear Ink. Screen saver controls pass through GetValue and SetValue, one at a
 * time from the popup menu or all at once on Retrieve, Reset and Store. Font buttons turn the
 * memory combo index into a source byte (flash 1, RAM 2) and the font combo index into an id from
 * _fontIDs.
 */
using System;
using System.IO;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Threading;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Text;
using System.Xml;

using Garvoria.ePad.ePadCore;
using Garvoria.ePad.ePadVision;
using Garvoria.ePad.Services;

namespace ePadvisionTester
{
	/// <summary>
	/// Descrição resumida de FormTest.
	/// </summary>
	public partial class FormTest : System.Windows.Forms.Form
	{
		/// <summary>
		/// Created in FormTest_Load, which also subscribes to its events; every handler reaches the
		/// device through this one object.
		/// </summary>
		private ePadvision ePadInstance;
		// The bytes of the image chosen in picDownLoad.
		private byte[] _imageData;
		// The font ids behind cmb_WidgetFont's items, in the same order.
		private int[] _fontIDs = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 };
		// The pen samples taken since the last Clear Ink ("x y touch"), the file they are saved to,
		// and the LCD preview at half scale that lbl_DesktopColor shows.
		private List<string> _signaturePoints = new List<string>();
		/// <summary>
		/// Stays null until Specify File sets it; Signature Save refuses to write while it is null.
		/// </summary>
		private string _signatureFile;
		private Bitmap _lcdPreview;
		/// <summary>
		/// The previous sample's preview point and whether the pen was down then;
		/// ePadInstance_PenData joins a stroke only when both samples touch.
		/// </summary>
		private Point _lastInkPoint;
		private bool _inkTouching;

		public FormTest()
		{
			InitializeComponent();
		}

		// The date the assembly's file was written; DateTime.MaxValue where it has no file.
		private DateTime AssemblyBuildDate(Assembly ass)
		{
			// IsDynamic is tested first, so Location is read only for assemblies that may come
			// from a file. An empty Location fails File.Exists and also gives MaxValue, which
			// AssemblyAttribs shows as "(unknown)".
			if (ass.IsDynamic || !File.Exists(ass.Location))
				return DateTime.MaxValue;
			return File.GetLastWriteTime(ass.Location);
		}

		/// <summary>
		/// Items keep the enumeration order, so an item's index matches its position in the source;
		/// the font handlers depend on this to index _fontIDs. Setting SelectedIndex to 0 needs at
		/// least one item, and it means SelectedItem casts in later handlers start with a value.
		/// </summary>
		private static void FillCombo(ComboBox box, System.Collections.IEnumerable items)
		{
			foreach (object item in items)
				box.Items.Add(item);
			box.SelectedIndex = 0;
		}

		private void FormTest_Load(object sender, System.EventArgs e)
		{
			// The object exists before the handlers are attached; Load runs once per form, so each
			// handler is subscribed once.
			ePadInstance = new ePadvision();
			ePadInstance.Widgets.WidgetEvent += new EventHandler<WidgetEventArgs>(this.ePadInstance_WidgetEvent);
			ePadInstance.SignaturePad.PenData += new EventHandler<PenDataEventArgs>(this.ePadInstance_PenData);

			// Index 0 is source 1 (flash) and index 1 is source 2 (RAM) for the font buttons.
			FillCombo(cmb_sourceBox, new string[] { "Flash", "RAM" });
			// The box shows the ids themselves, so index i maps back to _fontIDs[i]: index 0 gives
			// id 1, index 9 gives id 10.
			FillCombo(cmb_WidgetFont, _fontIDs);
			// The enum values go in boxed; handlers cast SelectedItem back to the enum, and
			// btn_InkGet and GetValue select an item by setting SelectedItem to a device value,
			// which matches by equality.
			FillCombo(cmb_WidgetType, Enum.GetValues(typeof(WidgetType)));
			FillCombo(cmb_Effect, Enum.GetValues(typeof(WidgetEffect)));
			FillCombo(cmb_SSMode, Enum.GetValues(typeof(ScreenSaverMode)));
			FillCombo(cmb_ReportRate, Enum.GetValues(typeof(ReportRate)));

			// The bitmap becomes the label's image, so drawing into it and calling Invalidate
			// repaints the preview; pen coordinates are halved before they are drawn here.
			_lcdPreview = new Bitmap(240, 136);
			lbl_DesktopColor.Image = _lcdPreview;
		}

		// show properties of the assemblies to perform the tests
		private NameValueCollection AssemblyAttribs(Assembly ass)
		{
			// The keys are short attribute names plus CodeBase, BuildDate, Version and FullName. A
			// NameValueCollection made this way compares keys without case, which is why
			// btn_AssInfo can look them up in lower case.
			NameValueCollection result = new NameValueCollection() ;
			string stype, key, val;
			// Takes the part between the last dot (or ".Assembly") and "Attribute":
			// "System.Reflection.AssemblyTitleAttribute" gives "Title",
			// "System.CLSCompliantAttribute" gives "CLSCompliant".
			Regex r = new Regex("(\\.Assembly|\\.)(?<Name>[^.]*)Attribute$", RegexOptions.IgnoreCase);

			try{
				foreach (object o in ass.GetCustomAttributes(false)) 
				{
					stype = o.GetType().ToString();
					// A type name the pattern does not match gives an empty key.
					key = r.Match(stype).Groups["Name"].ToString();
					val = "";
					// Cases are chosen by the full type name; any type not listed stores its own
					// type name as the value.
					switch (stype)
					{
						case "System.CLSCompliantAttribute":
							val = ((System.CLSCompliantAttribute)o).IsCompliant.ToString();
							break;
						case "System.Diagnostics.DebuggableAttribute":
							val = ((System.Diagnostics.DebuggableAttribute)o).IsJITTrackingEnabled.ToString();
							break;
						case "System.Reflection.AssemblyCompanyAttribute":
							val = ((System.Reflection.AssemblyCompanyAttribute)o).Company.ToString();
							break;
						case "System.Reflection.AssemblyConfigurationAttribute":
							val = ((System.Reflection.AssemblyConfigurationAttribute)o).Configuration.ToString();
							break;
						case "System.Reflection.AssemblyCopyrightAttribute":
							val = ((System.Reflection.AssemblyCopyrightAttribute)o).Copyright.ToString();
							break;
						case "System.Reflection.AssemblyDefaultAliasAttribute":
							val = ((System.Reflection.AssemblyDefaultAliasAttribute)o).DefaultAlias.ToString();
							break;
						case "System.Reflection.AssemblyDelaySignAttribute":
							val = ((System.Reflection.AssemblyDelaySignAttribute)o).DelaySign.ToString();
							break;
						case "System.Reflection.AssemblyDescriptionAttribute":
							val = ((System.Reflection.AssemblyDescriptionAttribute)o).Description.ToString();
							break;
						case "System.Reflection.AssemblyInformationalVersionAttribute":
							val = ((System.Reflection.AssemblyInformationalVersionAttribute)o).InformationalVersion.ToString();
							break;
						case "System.Reflection.AssemblyKeyFileAttribute":
							val = ((System.Reflection.AssemblyKeyFileAttribute)o).KeyFile.ToString();
							break;
						case "System.Reflection.AssemblyProductAttribute":
							val = ((System.Reflection.AssemblyProductAttribute)o).Product.ToString();
							break;
						case "System.Reflection.AssemblyTrademarkAttribute":
							val = ((System.Reflection.AssemblyTrademarkAttribute)o).Trademark.ToString();
							break;
						case "System.Reflection.AssemblyTitleAttribute":
							val = ((System.Reflection.AssemblyTitleAttribute)o).Title.ToString();
							break;
						case "System.Resources.NeutralResourcesLanguageAttribute":
							val = ((System.Resources.NeutralResourcesLanguageAttribute)o).CultureName.ToString();
							break;
						case "System.Resources.SatelliteContractVersionAttribute":
							val = ((System.Resources.SatelliteContractVersionAttribute)o).Version.ToString();
							break;
						case "System.Runtime.InteropServices.ComCompatibleVersionAttribute":
							System.Runtime.InteropServices.ComCompatibleVersionAttribute comver =
							(System.Runtime.InteropServices.ComCompatibleVersionAttribute)o;
							val = string.Format("{0}.{1}.{2}.{3}", 
								comver.MajorVersion, comver.MinorVersion, 
								comver.BuildNumber, comver.RevisionNumber);
							break;
						case "System.Runtime.InteropServices.ComVisibleAttribute":
							val = ((System.Runtime.InteropServices.ComVisibleAttribute)o).Value.ToString();
							break;
						case "System.Runtime.InteropServices.GuidAttribute":
							val = ((System.Runtime.InteropServices.GuidAttribute)o).Value.ToString();
							break;
						case "System.Runtime.InteropServices.TypeLibVersionAttribute":
							System.Runtime.InteropServices.TypeLibVersionAttribute comtlv =
							(System.Runtime.InteropServices.TypeLibVersionAttribute)o;
							val = string.Format("{0}.{1}", comtlv.MajorVersion, comtlv.MinorVersion);
							break;
						case "System.Security.AllowPartiallyTrustedCallersAttribute":
							val = "(Present)";
							break;
						default:
							val = stype;
							break;
					}
					// Only the first attribute for a key is kept; later ones with the same key are
					// skipped.
					if (result[key] == null)
					{ result.Add(key, val); }
				}
			}
			catch (Exception)
			{ }

			try 
			{ result.Add("CodeBase", 
				  ass.CodeBase.Replace("file:///", "")) ; }
			catch (NotSupportedException)
			{ result.Add("CodeBase", "(not supported)") ; }

			// Build Date:
			DateTime builddate = AssemblyBuildDate(ass);
			// "hh" with "tt" is a 12-hour clock, so a file written at 14:05 shows as "02:05 PM".
			if (builddate == DateTime.MaxValue)
			{ result.Add("BuildDate", "(unknown)"); }
			else
			{ result.Add("BuildDate", builddate.ToString("yyyy-MM-dd hh:mm tt")); }
			
			// Version info (if not set using AssemblyVersionAttribute):
			try { 
				// A version of 0.0.x.x counts as not set, and any exception while reading it also
				// gives "(unknown)".
				if ( ass.GetName().Version.Major == 0
					&& ass.GetName().Version.Minor == 0 ) 
				{ result.Add("Version", "(unknown)") ; }
				else
				{ result.Add("Version", ass.GetName().Version.ToString()) ; }
			} catch (Exception) 
			{ result.Add("Version",
				  "(unknown)") ; }
			result.Add("FullName",ass.FullName);
			return result;
		}

		private void btn_AssInfo_Click(object sender, System.EventArgs e)
		{
			StringBuilder aboutbox = new StringBuilder();
			// One line per assembly loaded in the domain: name; version; build date; code base.
			foreach (Assembly ass in AppDomain.CurrentDomain.GetAssemblies())
			{
				// The lower-case keys find "Version", "BuildDate" and "CodeBase" because the
				// collection ignores case.
				NameValueCollection a = AssemblyAttribs(ass);
				aboutbox.AppendLine(string.Format("{0}; {1}; {2}; {3}",
					ass.GetName().Name,
					a["version"],
					a["builddate"],
					a["codebase"]));
			}
			MessageBox.Show(aboutbox.ToString(),"ePad-visionTester");
		}


		/// <summary>
		/// The chosen colour stays only on the label; btn_InkSet later sends it to the device as
		/// the watermark colour.
		/// </summary>
		private void lbl_MarkColor_Click(object sender, System.EventArgs e)
		{ PickColor(lbl_MarkColor); }

		private void num_WidgetSizeHeight_ValueChanged(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Double click to repopulate the GUID field with a random GUID, useful for quick testing
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txt_CustomizedBKImageGUID_DoubleClick(object sender, System.EventArgs e)
		{
			// "N" gives 32 hex digits with no hyphens, a form the Guid constructor in
			// btn_setCustomizedBKImage accepts.
			txt_CustomizedBKImageGUID.Text = Guid.NewGuid().ToString("N");
		}

		private void btn_setCustomizedBKImage_Click(object sender, System.EventArgs e)
		{
			// Nothing happens until picDownLoad has loaded an image.
			if( _imageData != null )
			{
				Cursor.Current = Cursors.WaitCursor;
				try
				{
					// Any exception in this block, whether the Guid constructor rejects the text
					// or the device call fails, shows the same GUID message, since the catch takes
					// every Exception.
					Guid guid = new Guid(this.txt_CustomizedBKImageGUID.Text);
					LCDPixelRange dimens = ImageRange();
					this.ePadInstance.SignaturePad.SetCustomizedBackgroundImage(guid, dimens, _imageData);
				}
				catch (Exception)
				{ MessageBox.Show("Please check the image GUID ID!!!", "ePad-visionTester");}
				// Reached after both the try and the catch, so the cursor is always restored.
				Cursor.Current = Cursors.Default;
			}
		}

		// Enable or disable the user-specified background image feature within the device's display.
		private void btn_CustomizedBKImageEnable_Click(object sender, System.EventArgs e)
		{
			// The check box state is written as is; the device refuses with an ePadException,
			// whose message is shown.
			try 
			{ ePadInstance.SignaturePad.EnableCustomizedBackgroundImage = this.chk_CustomizedBKImageEnable.Checked ; }
			catch (ePadException epe)
			{ MessageBox.Show(epe.Message,"ePad-visionTester"); }
		}

		// Get the serial number GUID of the ePad-vision device
		private void btn_GetSerialNumberGUID_Click(object sender, System.EventArgs e)
		{
			// This catch shows fixed text instead of the exception's message.
			try { MessageBox.Show(ePadInstance.SerialNumberGUID.ToString(), "ePad-visionTester"); }
			catch (ePadException)
			{ MessageBox.Show("Exception happened", "ePad-visionTester"); }
		}

		// Get the customizedBackgroundImageID of the ePad-vision device
		private void btn_CustomizedBackgroundImageID_Click(object sender, System.EventArgs e)
		{
			try { MessageBox.Show(ePadInstance.SignaturePad.CustomizedBackgroundImageID.ToString(), "ePad-visionTester"); }
			catch (ePadException epe)
			{ MessageBox.Show(epe.Message,"ePad-visionTester"); }

		}

		// this is not a received command, need to actively request screenaver attributes from device
		private void btn_SSRetrieveSettings_Click(object sender, System.EventArgs e)
		{
			try 
			{
				Cursor.Current = Cursors.WaitCursor;
				// Settings are read from volatile memory into the screen saver object first;
				// FillScreenSaverProperties then copies them into the form, so the order matters.
				ePadInstance.ScreenSaver.RetrieveSettings(Repository.VolatileMemory);
				FillScreenSaverProperties();
				Cursor.Current = Cursors.Default;
			} 
			catch (ePadException epe)
			{ 
				Cursor.Current = Cursors.Default;
				MessageBox.Show(epe.Message,"ePad-visionTester"); 
			}
		}

		/// <summary>
		/// Gets list of fonts (SIF files) stored in the device
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">something in C#</param>
		private void btn_GetFontInfo_Click(object sender, EventArgs e)
		{
			string FontEntries = null;
			
			// Adding one turns the combo index into the source number: index 0 is 1 (flash), index
			// 1 is 2 (RAM).
			int sourceIndx = this.cmb_sourceBox.SelectedIndex;
			sourceIndx++;
			
			if (sourceIndx == 2)
			{
				List<FontEntry> font = this.ePadInstance.SIFonts.GetFontListFromRAM;
				foreach (FontEntry entry in font)
				{
					// Appending to the null string starts the text. RAM lines say "Font ID" and
					// flash lines "Font indx", but both print entry.id.
					FontEntries += String.Format(" Font ID[{0}]: fontName:{1}, size:{2}\n", 
											entry.id, entry.name, entry.size);
				}
			}
			else if (sourceIndx == 1)
			{
				List<FontEntry> font = this.ePadInstance.SIFonts.GetFontListFromFlash;
				foreach (FontEntry entry in font)
				{
					FontEntries += String.Format(" Font indx {0}: fontName:{1}, size:{2}\n", 
											entry.id, entry.name, entry.size);
				}
			}
			MessageBox.Show(FontEntries, "ePad-vision Tester");
		}

		/// <summary>
		/// Wait for a response from pin pad display then outputs pinpad entered data in a message box.
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">EventArg</param>
		private void btn_DisplayPinPad_Click(object sender, EventArgs e)
		{ 
			try
			{
				string	msgOut;
				// The wait comes from the screen saver Timeout box; the pin pad has no control of
				// its own for it.
				int		Timeout = (int)this.num_SSTimeout.Value;
				//Bring Pin pad to Front
				
				ePadInstance.ScreenSaver.Stop();
				// The screen saver is stopped and every widget removed, so the pin pad goes onto
				// an emptied screen.
				ePadInstance.Widgets.RemoveAllWidgets();
				// The event is never set, so WaitOne(100) just returns false after about 100 ms,
				// giving the device a pause before DoEvents handles pending window messages.
				ManualResetEvent block = new ManualResetEvent(false);
				block.WaitOne(100);
				Application.DoEvents();
				
				// The layout text comes from txt_WidgetLayout, the same text Load Layout sends.
				// The call returns with msgOut, and a null msgOut is reported as a cancelled
				// entry.
				ePadInstance.Widgets.DisplayPinPad(this.txt_WidgetLayout.Text, Timeout, out msgOut);
				
				if ( msgOut == null)
					MessageBox.Show( "The operation was cancelled", "ePad-vision Tester");
				else 
					MessageBox.Show( "The Pin Pad output string: " + msgOut, "ePad-vision Tester");
			
			}
			catch (ePadException epadExcp)
			{
				// The HRESULT of the exception picks the message; codes not listed are shown in
				// hex through {0:x}.
				int errID = System.Runtime.InteropServices.Marshal.GetHRForException(epadExcp);
				if ( errID == unchecked((int)0x800A1527) ) 
					MessageBox.Show( string.Format("PinPad operation timeout"), "ePad-vision Tester");
				else if( errID == unchecked((int)0x80000200) )
					MessageBox.Show( string.Format("ePadException invalid xml format"), "ePad-vision Tester");
				else
					MessageBox.Show( string.Format("ePadException error {0:x}", errID), "ePad-vision Tester");
			}
			catch (XmlException)
			{ MessageBox.Show( "XML document error", "ePad-vision Tester");}
			catch (Exception exp)
			{
				MessageBox.Show(string.Format("Excecption raised. Code: {0:X}", exp.ToString()),"ePad-vision Tester");
			}
		}

		// Convert any image to Base64 text file
		private void btn_Image2Base64_Click(object sender, EventArgs e)
		{
			// Without a chosen image the button does nothing and no dialog opens.
			if( _imageData != null )
			{
				SaveFileDialog myDialog = new SaveFileDialog();
				myDialog.Title = "Save Image as Base64";
				myDialog.Filter = "Text Files (*.txt)|*.txt|All files (*.*)|*.*";
				myDialog.FilterIndex = 1;
				myDialog.RestoreDirectory = true ;
				if (myDialog.ShowDialog() == DialogResult.OK)
				{
					try
					{
						FileInfo f1 = new FileInfo( myDialog.FileName );
						// CreateText overwrites an existing file. The writer is closed even when writing fails.
						using (StreamWriter sw = f1.CreateText())
						{
							// The whole file goes on one line; every 3 bytes become 4 characters,
							// so 300 bytes give 400 characters.
							string base64String = System.Convert.ToBase64String(_imageData, 0, _imageData.Length);
							sw.WriteLine(base64String);
							sw.Close();
						}
						MessageBox.Show("Done", "ePad-visionTester:Image2Base64");
					}
					catch (Exception exp)
					{ MessageBox.Show(exp.Message, "ePad-visionTester"); }
				}
			}
		}


		/// <summary>
		/// Downloads font file to the ePad device, into flash or RAM memory
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">includes event sender</param>
		private void downloadsif_Click(object sender, EventArgs e)
		{
			OpenFileDialog fileDlg = new OpenFileDialog();
			// A relative path, resolved against the process's current directory when the dialog
			// opens.
			fileDlg.InitialDirectory = @"..\..\Tools\ePad-vision\SIF Files";
			fileDlg.Filter = "System Independent Font (*.sif) | *.SIF";
			if (fileDlg.ShowDialog() == DialogResult.OK)
			{
				// Read before the try so the last catch can name the index in its message.
				int fontIndx = this.cmb_WidgetFont.SelectedIndex;
				Application.DoEvents();
				Cursor.Current = Cursors.WaitCursor;
				
				try 
				{
					// The comparison ignores case, so the "*.SIF" files the dialog lists are
					// taken. A file with no extension is an invalid name.
					if ( string.Equals(Path.GetExtension(fileDlg.FileName), ".sif", StringComparison.OrdinalIgnoreCase) ) 
					{
                        // 1 is flash and 2 is RAM, the same numbering as btn_GetFontInfo, and this
                        // number is passed to DownloadSIF as the source byte.
                        int fileSource = this.cmb_sourceBox.SelectedIndex + 1;
                        long availableStorageSpace;
						List<FontEntry> font;
						if ( fileSource == 1 ) 
						{ 
							// Free space comes in KB, as btn_FSAvailableSpace shows, and is
							// multiplied by 1024 to compare with the file length in bytes: 300 KB
							// gives 307200, so a 310000-byte file is refused.
							availableStorageSpace = this.ePadInstance.AvailableStorageSpace * 1024;
							font = this.ePadInstance.SIFonts.GetFontListFromFlash;
						}
						else
						{ 
							availableStorageSpace = this.ePadInstance.AvailableRAMSpace * 1024;
							font = this.ePadInstance.SIFonts.GetFontListFromRAM;
						}				

						// At most 25 font entries per memory; the count is taken from the list of
						// the memory chosen in the source box.
						if (font.Count < 25)
						{
							FileInfo f = new FileInfo(fileDlg.FileName);
							// A file exactly as large as the free space is still sent.
							if ( availableStorageSpace >= f.Length )
							{this.ePadInstance.SIFonts.DownloadSIF(fileDlg.FileName, 
													         _fontIDs[fontIndx], (byte)fileSource);}
							else
							{
								string msg = "external device has reached its limit in storage space,\n\n file size " + 
								                  f.Length + " > available space " + availableStorageSpace;
								MessageBox.Show(msg, "ePad-vision Tester");
							}
						}
						else
							MessageBox.Show(String.Format("external device has reached the limit of downloadable font entry(25)"), "ePad-vision Tester");
					}
					else
						MessageBox.Show(String.Format("Invalid file Name"), "ePad-vision Tester");
				}
				catch (ePadException epadExcp)
				{
					// Each known HRESULT gets its own message; other codes are shown in hex.
					int errID = System.Runtime.InteropServices.Marshal.GetHRForException(epadExcp);
					if     (errID == unchecked((int)0x80000600)) 
						MessageBox.Show(String.Format("Invalid SIF format"),"ePad-vision Tester");
					else if(errID == unchecked((int)0x80030002))
						MessageBox.Show(String.Format("Can not find SIF file"),"ePad-vision Tester");
					else if(errID == unchecked((int)0x80030070))
						MessageBox.Show(String.Format("ePad-vision storage does not have enough space to store the font."),"ePad-vision Tester");
					else if(errID == unchecked((int)0x80000500))
						MessageBox.Show(String.Format("font id may already be assigned to other font."),"ePad-vision Tester");
					else if(errID == unchecked((int)0x80000200))
						MessageBox.Show(String.Format("Invalid fontID."),"ePad-vision Tester");
					else
						MessageBox.Show( String.Format("ePadException error {0:x}", errID),"ePad-vision Tester");
				}
				catch (Exception)
				{ MessageBox.Show( String.Format("DownloadSIF dictionary add problem {0}, {1}", 
					                  fontIndx, fileDlg.SafeFileName), "ePad-vision Tester"); }
				// Reached after every catch, so the wait cursor is always cleared.
				Cursor.Current = Cursors.Default;
			}
		}//downloadsif_Click

		/// <summary>
		/// Deletes a sif file for the given fonts entry calls DeleteSIF in ePadvision class.
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">includes event sender</param>
		private void deletesif_Click(object sender, EventArgs e)
		{
			OpenFileDialog fileDlg = new OpenFileDialog();
			fileDlg.InitialDirectory = @"..\..\Tools\ePad-vision\SIF Files";
			fileDlg.Filter = "System Indepedent Font (*.sif) | *.SIF";	
			try 
			{
				// 0 is flash and 1 is RAM; each call below adds one to get the source byte.
				int fileSource = this.cmb_sourceBox.SelectedIndex;
				// For RAM no file is asked for and null goes as the file name with source 2; for
				// flash the chosen file name goes with source 1.
				if ((fileSource+1) == 2) // from RAM
					this.ePadInstance.SIFonts.DeleteSIF(null, (byte)(fileSource+1));
				else
				{
					if (fileDlg.ShowDialog() == DialogResult.OK)
					{
						Application.DoEvents();
						Cursor.Current = Cursors.WaitCursor;
						// A chosen file that is not .sif is skipped here with no message.
						if ( string.Equals(Path.GetExtension(fileDlg.FileName), ".sif", StringComparison.OrdinalIgnoreCase) ) 
						{ this.ePadInstance.SIFonts.DeleteSIF(fileDlg.FileName, (byte)(fileSource+1));	}
						Cursor.Current = Cursors.Default;
					}
				}
			}
			catch (ePadException epadExcp)
			{
				// Same HRESULT to message mapping as the download handler, with its own texts for
				// these two codes.
				int errID = System.Runtime.InteropServices.Marshal.GetHRForException(epadExcp);
				if     (errID == unchecked((int)0x80000200)) 
					MessageBox.Show(String.Format("Invalid fontID or invalid source or invalid source and fontid "),"ePad-vision Tester");
				else if (errID == unchecked((int)0x80000500))
					MessageBox.Show(String.Format("SIF file not found in the Flash."),"ePad-vision Tester");
				else
					MessageBox.Show( String.Format("ePadException error {0:x}", errID),"ePad-vision Tester");
			}
		}

		// Load sif file into the selected device memory.
		private void CreateSIFFont_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog fileDlg = new OpenFileDialog();
			fileDlg.InitialDirectory = @"..\..\Tools\ePad-vision\SIF Files";
			fileDlg.Filter = "System Independent Font (*.sif) | *.SIF";
			if (fileDlg.ShowDialog() == DialogResult.OK)
			{
				// Read before the try so the general catch can name it.
				int fontIndx = this.cmb_WidgetFont.SelectedIndex;
				Application.DoEvents();
				Cursor.Current = Cursors.WaitCursor;
				try 
				{
					if ( string.Equals(Path.GetExtension(fileDlg.FileName), ".sif", StringComparison.OrdinalIgnoreCase) ) 
					{
						int fileSource = this.cmb_sourceBox.SelectedIndex ;  // 0 flash 1 RAM
						// Unlike downloadsif_Click, nothing checks free space or the 25-entry
						// count here; the device's refusals arrive as ePadException.
						this.ePadInstance.SIFonts.CreateSIF(fileDlg.FileName, 
													        _fontIDs[fontIndx], (byte)(fileSource+1));
					}
					else
						MessageBox.Show( String.Format("Invalid file Name"), "ePad-vision Tester");
				}
				catch (ePadException epadExcp)
				{
					int errID = System.Runtime.InteropServices.Marshal.GetHRForException(epadExcp);
					if     (errID == unchecked((int)0x80000600)) 
						MessageBox.Show(String.Format("Invalid SIF format"),"ePad-vision Tester");
					else if(errID == unchecked((int)0x80030002))
						MessageBox.Show(String.Format("Can not find SIF file"),"ePad-vision Tester");
					else if(errID == unchecked((int)0x80030070))
						MessageBox.Show(String.Format("ePad-vision RAM does not have enough space to store the font."),"ePad-vision Tester");
					else if(errID == unchecked((int)0x80000500))
						MessageBox.Show(String.Format("font id may already be assigned to other font \nor could not find SIF file in Flash"),"ePad-vision Tester");
					else if(errID == unchecked((int)0x80000200))
						MessageBox.Show(String.Format("invalid font id or invalid source."),"ePad-vision Tester");
					else
						MessageBox.Show( String.Format("ePadException error {0:x}", errID),"ePad-vision Tester");
				}
				catch (Exception)
				{ MessageBox.Show( String.Format("CreateSIF dictionary add problem {0}, {1}", 
					fontIndx, fileDlg.SafeFileName), "ePad-vision Tester"); }
				Cursor.Current = Cursors.Default;
			}
		}

		private void btOpen_Click(object sender, System.EventArgs e)
		{
			try 
			{
				// After a successful Open the count and index boxes are refreshed;
				// btn_GetDevice_Click handles its own ePadException.
				ePadInstance.Open();
				btn_GetDevice_Click(sender, e);
			}
			catch (ePadException epe)
			{ MessageBox.Show(epe.Message,"ePad-visionTester"); }
		}

		private void btClose_Click(object sender, System.EventArgs e)
		{
			// Not wrapped in try, so an exception from Close goes to the caller; the boxes are
			// cleared only when Close returns.
			ePadInstance.Close();
			txtDeviceCount.Text = "";
			txtDeviceIndex.Text = "";
		}

		// Fills Dev. Count and Dev. Index
		private void btn_GetDevice_Click(object sender, System.EventArgs e)
		{
			try 
			{
				// Both values are read straight from the device object each time.
				txtDeviceCount.Text = ePadInstance.DeviceCount.ToString();
				txtDeviceIndex.Text = ePadInstance.DeviceIndex.ToString();
			}
			catch (ePadException epe)
			{ MessageBox.Show(epe.Message,"ePad-visionTester"); }
		}

		private void txtDeviceCount_DoubleClick(object sender, System.EventArgs e)
		{
			try { MessageBox.Show("Device count: " + ePadInstance.DeviceCount, "ePad-visionTester"); }
			catch (ePadException epe)
			{ MessageBox.Show(epe.Message,"ePad-visionTester"); }
		}

		private void txtDeviceIndex_DoubleClick(object sender, System.EventArgs e)
		{
			try { MessageBox.Show("Device index: " + ePadInstance.DeviceIndex, "ePad-visionTester"); }
			catch (ePadException epe)
			{ MessageBox.Show(epe.Message,"ePad-visionTester"); }
		}

		private void btn_GetSerialNumber_Click(object sender, System.EventArgs e)
		{
			try { MessageBox.Show(ePadInstance.SerialNumber, "ePad-visionTester"); }
			catch (ePadException epe)
			{ MessageBox.Show(epe.Message,"ePad-visionTester"); }
		}

		private void btn_GetFWInfo_Click(object sender, System.EventArgs e)
		{
			try { MessageBox.Show(ePadInstance.FirmwareInfo, "ePad-visionTester"); }
			catch (ePadException epe)
			{ MessageBox.Show(epe.Message,"ePad-visionTester"); }
		}

		private void btn_GetPadInfo_Click(object sender, System.EventArgs e)
		{
			try { MessageBox.Show(ePadInstance.PadInfo, "ePad-visionTester"); }
			catch (ePadException epe)
			{ MessageBox.Show(epe.Message,"ePad-visionTester"); }
		}

		private void btn_LCDPixels_Click(object sender, System.EventArgs e)
		{
			try 
			{
				Size pixels = ePadInstance.LCDPixels;
				MessageBox.Show(string.Format("LCD pixels: {0} x {1}", pixels.Width, pixels.Height), "ePad-visionTester");
			}
			catch (ePadException epe)
			{ MessageBox.Show(epe.Message,"ePad-visionTester"); }
		}

		private void btn_GetSignatureDataRange_Click(object sender, System.EventArgs e)
		{
			try { MessageBox.Show(ePadInstance.SignatureDataRange.ToString(), "ePad-visionTester"); }
			catch (ePadException epe)
			{ MessageBox.Show(epe.Message,"ePad-visionTester"); }
		}

		private void btn_FSAvailableSpace_Click(object sender, System.EventArgs e)
		{
			try 
			{
				MessageBox.Show(string.Format("Flash: {0} KB, RAM: {1} KB available", 
					ePadInstance.AvailableStorageSpace, ePadInstance.AvailableRAMSpace), "ePad-visionTester");
			}
			catch (ePadException epe)
			{ MessageBox.Show(epe.Message,"ePad-visionTester"); }
		}

		private void btn_ShowConfigurationDialog_Click(object sender, System.EventArgs e)
		{
			try { ePadInstance.ShowConfigurationDialog(); }
			catch (ePadException epe)
			{ MessageBox.Show(epe.Message,"ePad-visionTester"); }
		}

		// Clears the device's volatile state; the connection stays open.
		private void btn_Reset_Click(object sender, System.EventArgs e)
		{
			try { ePadInstance.Reset(); }
			catch (ePadException epe)
			{ MessageBox.Show(epe.Message,"ePad-visionTester"); }
		}

		// The device restarts with its saved settings and the connection is closed.
		private void btReboot_Click(object sender, System.EventArgs e)
		{
			try 
			{
				ePadInstance.Reboot();
				txtDeviceCount.Text = "";
				txtDeviceIndex.Text = "";
			}
			catch (ePadException epe)
			{ MessageBox.Show(epe.Message,"ePad-visionTester"); }
		}

		private void btn_SaveSettings_Click(object sender, System.EventArgs e)
		{
			try { ePadInstance.SaveSettings(); }
			catch (ePadException epe)
			{ MessageBox.Show(epe.Message,"ePad-visionTester"); }
		}

		// Each checked item of Defaults goes back to its factory value; Factory Default takes all.
		private void btn_SetDefault_Click(object sender, System.EventArgs e)
		{
			// All already holds every item, so the ORs below only matter when Factory Default is
			// unchecked; nothing checked sends 0.
			DefaultItems items = this.chk_FactoryDefault.Checked ? DefaultItems.All : 0;
			if (this.chk_SysCal.Checked) items |= DefaultItems.SystemCalibration;
			if (this.chk_ReportRate.Checked) items |= DefaultItems.ReportRate;
			if (this.chk_InkRegion.Checked) items |= DefaultItems.InkRegion;
			if (this.chk_BackLight.Checked) items |= DefaultItems.BackLight;
			if (this.chk_DesktopColors.Checked) items |= DefaultItems.DesktopColors;
			try { ePadInstance.SetDefault(items); }
			catch (ePadException epe)
			{ MessageBox.Show(epe.Message,"ePad-visionTester"); }
		}

		private void btn_SetFWUpgrade_Click(object sender, System.EventArgs e)
		{
			// The on/off state and the password text are passed together in one call.
			try { ePadInstance.SetFirmwareUpgrade(this.chk_FWUpgradeOn.Checked, this.txt_FWUpgradePW.Text); }
			catch (ePadException epe)
			{ MessageBox.Show(epe.Message,"ePad-visionTester"); }
		}

		// Clears the files stored in the device
		private void btn_FSReset_Click(object sender, System.EventArgs e)
		{
			// The password comes from the same box the firmware upgrade uses.
			try { ePadInstance.ResetFileSystem(this.txt_FWUpgradePW.Text); }
			catch (ePadException epe)
			{ MessageBox.Show(epe.Message,"ePad-visionTester"); }
		}

		private void btn_Calibration_Click(object sender, System.EventArgs e)
		{
			try { ePadInstance.StartCalibration(); }
			catch (ePadException epe)
			{ MessageBox.Show(epe.Message,"ePad-visionTester"); }
		}

		private void btn_CancelCalibration_Click(object sender, System.EventArgs e)
		{
			try { ePadInstance.CancelCalibration(); }
			catch (ePadException epe)
			{ MessageBox.Show(epe.Message,"ePad-visionTester"); }
		}

		private void btn_SetNormalMode_Click(object sender, System.EventArgs e)
		{
			try { ePadInstance.SetNormalMode(); }
			catch (ePadException epe)
			{ MessageBox.Show(epe.Message,"ePad-visionTester"); }
		}

		private void label2_Click(object sender, System.EventArgs e)
		{

		}

		private void label15_Click(object sender, System.EventArgs e)
		{

		}

		private void txt_WidgetData_TextChanged(object sender, System.EventArgs e)
		{

		}

		private void num_DrawImageHeight_ValueChanged(object sender, System.EventArgs e)
		{

		}

		private void num_DrawImageY_ValueChanged(object sender, System.EventArgs e)
		{

		}

		private void cmb_WidgetType_SelectedIndexChanged(object sender, System.EventArgs e)
		{

		}

		private void cmb_SSMode_SelectedIndexChanged(object sender, System.EventArgs e)
		{

		}

		private void lst_SSFileName_SelectedIndexChanged(object sender, System.EventArgs e)
		{

		}

		// A colour dialog on the label's own colour; OK makes the chosen colour the label's.
		private bool PickColor(Label label)
		{
			// Returns true only on OK, so callers such as the LCD background handler can tell a
			// choice from a cancel.
			ColorDialog dlg = new ColorDialog();
			dlg.ShowHelp = true;
			dlg.AnyColor = true;
			// The dialog starts on the label's current colour.
			dlg.Color = label.BackColor;
			if ( dlg.ShowDialog() != DialogResult.OK )
				return false;
			label.BackColor = dlg.Color;
			return true;
		}

		private void Tag_FGColor_Click(object sender, System.EventArgs e)
		{ PickColor(Tag_FGColor); }

		private void Tag_BGColor_Click(object sender, System.EventArgs e)
		{ PickColor(Tag_BGColor); }

		private void lbl_InkColor_Click(object sender, System.EventArgs e)
		{ PickColor(lbl_InkColor); }

		private void btnWidget_Click(object sender, System.EventArgs e)
		{
			try 
			{
				// The boxes hold decimals that are cast to short for origin X, Y, width and
				// height.
				LCDPixelRange range = new LCDPixelRange((short)this.num_WidgetOrgPointX.Value, (short)this.num_WidgetOrgPointY.Value,
					(short)this.num_WidgetSizeWidth.Value, (short)this.num_WidgetSizeHeight.Value);
				// The type and effect come from the enum items the combos hold, the font id from
				// _fontIDs by combo index, and the colours from the two tag labels' BackColor.
				ePadInstance.Widgets.CreateWidget((int)this.num_WidgetID.Value, (WidgetType)this.cmb_WidgetType.SelectedItem,
					(int)this.num_Group.Value, _fontIDs[this.cmb_WidgetFont.SelectedIndex], this.txt_Text.Text,
					this.Tag_BGColor.BackColor, this.Tag_FGColor.BackColor, (WidgetEffect)this.cmb_Effect.SelectedItem, range);
			}
			catch (ePadException epe)
			{ MessageBox.Show(epe.Message,"ePad-vision Tester"); }
		}

		private void btnDeleteWidget_Click(object sender, System.EventArgs e)
		{
			try { ePadInstance.Widgets.DeleteWidget((int)this.num_WidgetID.Value); }
			catch (ePadException epe)
			{ MessageBox.Show(epe.Message,"ePad-vision Tester"); }
		}

		private void btn_Move_Click(object sender, System.EventArgs e)
		{
			try 
			{
				// Only the origin boxes are used; the size boxes do not change the widget.
				ePadInstance.Widgets.MoveWidget((int)this.num_WidgetID.Value, 
					(short)this.num_WidgetOrgPointX.Value, (short)this.num_WidgetOrgPointY.Value);
			}
			catch (ePadException epe)
			{ MessageBox.Show(epe.Message,"ePad-vision Tester"); }
		}

		private void btn_Text_Click(object sender, System.EventArgs e)
		{
			try { ePadInstance.Widgets.SetWidgetText((int)this.num_WidgetID.Value, this.txt_Text.Text); }
			catch (ePadException epe)
			{ MessageBox.Show(epe.Message,"ePad-vision Tester"); }
		}

		private void btn_ShowWidget_Click(object sender, System.EventArgs e)
		{
			// chk_Checked feeds Show, Enable and Set Checked alike, so its state is what each of
			// those buttons sends.
			try { ePadInstance.Widgets.ShowWidget((int)this.num_WidgetID.Value, this.chk_Checked.Checked); }
			catch (ePadException epe)
			{ MessageBox.Show(epe.Message,"ePad-vision Tester"); }
		}

		private void btn_EnableWidget_Click(object sender, System.EventArgs e)
		{
			try { ePadInstance.Widgets.EnableWidget((int)this.num_WidgetID.Value, this.chk_Checked.Checked); }
			catch (ePadException epe)
			{ MessageBox.Show(epe.Message,"ePad-vision Tester"); }
		}

		private void btn_SetWidgetChecked_Click(object sender, System.EventArgs e)
		{
			// Sends the same check box state as Show and Enable.
			try { ePadInstance.Widgets.SetWidgetChecked((int)this.num_WidgetID.Value, this.chk_Checked.Checked); }
			catch (ePadException epe)
			{ MessageBox.Show(epe.Message,"ePad-vision Tester"); }
		}

		private void btn_DeleteAllWidgets_Click(object sender, System.EventArgs e)
		{
			try { ePadInstance.Widgets.RemoveAllWidgets(); }
			catch (ePadException epe)
			{ MessageBox.Show(epe.Message,"ePad-vision Tester"); }
		}

		// One line per widget event: the widget's ID and what happened.
		private void ePadInstance_WidgetEvent(object sender, WidgetEventArgs e)
		{
			// Check box widgets report their new state; any other type is logged as pressed.
			string what = "pressed";
			if (e.Type == WidgetType.CheckBox)
				what = e.Checked ? "checked" : "unchecked";
			// AppendText adds to the log without clearing it.
			txt_WidgetData.AppendText(string.Format("Widget {0}: {1}\r\n", e.Id, what));
		}

		private void btn_LoadXML4WidgetLayout_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog fileDlg = new OpenFileDialog();
			fileDlg.Filter = "XML Files (*.xml)|*.xml|All files (*.*)|*.*";
			// The whole file replaces the layout text, which both Load Layout and Display Pin Pad
			// send.
			if (fileDlg.ShowDialog() == DialogResult.OK)
				this.txt_WidgetLayout.Text = File.ReadAllText(fileDlg.FileName);
		}

		private void btn_LoadWidgetLayout_Click(object sender, System.EventArgs e)
		{
			try { ePadInstance.Widgets.LoadWidgetLayout(this.txt_WidgetLayout.Text); }
			catch (ePadException epadExcp)
			{
				// 0x80000200 gets the invalid XML message; other codes show the exception's own
				// message.
				int errID = System.Runtime.InteropServices.Marshal.GetHRForException(epadExcp);
				if( errID == unchecked((int)0x80000200) )
					MessageBox.Show( string.Format("ePadException invalid xml format"), "ePad-vision Tester");
				else
					MessageBox.Show( epadExcp.Message, "ePad-vision Tester");
			}
			catch (XmlException)
			{ MessageBox.Show( "XML document error", "ePad-vision Tester");}
		}

		// Where an image goes on the LCD (Location) and the size it is drawn at (Resize To)
		private LCDPixelRange ImageRange()
		{
			// Width and height are the size the image is drawn at, not the file's own size.
			return new LCDPixelRange((short)this.num_BKImageX.Value, (short)this.num_BKImageY.Value,
				(short)this.num_DrawImageWidth.Value, (short)this.num_DrawImageHeight.Value);
		}

		private void picDownLoad_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog fileDlg = new OpenFileDialog();
			fileDlg.Filter = "Image Files (*.bmp;*.jpg;*.gif;*.png)|*.bmp;*.jpg;*.gif;*.png|All files (*.*)|*.*";
			if (fileDlg.ShowDialog() == DialogResult.OK)
			{
				// The bytes are kept before decoding, so even a file that fails to decode can
				// still be sent.
				_imageData = File.ReadAllBytes(fileDlg.FileName);
				// Data that is no image stays chosen, so the device's answer to it can be seen.
				try { picDownLoad.Image = Image.FromStream(new MemoryStream(_imageData)); }
				catch (ArgumentException) { picDownLoad.Image = null; }
			}
		}

		private void btn_DrawImage_Click(object sender, System.EventArgs e)
		{
			if( _imageData != null )
			{
				// DrawImage and SetBackgroundImage take the same range from ImageRange.
				try { ePadInstance.SignaturePad.DrawImage(ImageRange(), _imageData); }
				catch (ePadException epe)
				{ MessageBox.Show(epe.Message,"ePad-visionTester"); }
			}
		}

		private void btn_setBKImage_Click(object sender, System.EventArgs e)
		{
			if( _imageData != null )
			{
				try { ePadInstance.SignaturePad.SetBackgroundImage(ImageRange(), _imageData); }
				catch (ePadException epe)
				{ MessageBox.Show(epe.Message,"ePad-visionTester"); }
			}
		}

		private void btn_BKImageEnable_Click(object sender, System.EventArgs e)
		{
			try { ePadInstance.SignaturePad.EnableBackgroundImage = this.chk_BKImageEnable.Checked; }
			catch (ePadException epe)
			{ MessageBox.Show(epe.Message,"ePad-visionTester"); }
		}

		private void btn_InkSet_Click(object sender, System.EventArgs e)
		{
			try 
			{
				// Settings are written one by one; if one throws, those already written stay on
				// the device.
				SignaturePad pad = ePadInstance.SignaturePad;
				pad.InkEnabled = this.chk_InkEnable.Checked;
				pad.InkTrail = this.chk_InkTrail.Checked;
				pad.InkRegion = new LCDPixelRange((short)this.num_InkOrgX.Value, (short)this.num_InkOrgY.Value,
					(short)this.num_InkWidth.Value, (short)this.num_InkHeight.Value);
				pad.PenWidth = (int)this.num_InkPenWidth.Value;
				pad.AutoErase = (int)this.num_AutoErase.Value;
				pad.InkColor = this.lbl_InkColor.BackColor;
				pad.WatermarkColor = this.lbl_MarkColor.BackColor;
				// Back light and report rate belong to the device object, not to the signature
				// pad.
				ePadInstance.BackLight = (int)this.num_BackLightLevel.Value;
				ePadInstance.ReportRate = (ReportRate)this.cmb_ReportRate.SelectedItem;
			}
			catch (ePadException epe)
			{ MessageBox.Show(epe.Message,"ePad-visionTester"); }
		}

		private void btn_InkGet_Click(object sender, System.EventArgs e)
		{
			try 
			{
				SignaturePad pad = ePadInstance.SignaturePad;
				// The reverse of btn_InkSet: each device value is copied into the control
				// btn_InkSet reads it from.
				this.chk_InkEnable.Checked = pad.InkEnabled;
				this.chk_InkTrail.Checked = pad.InkTrail;
				LCDPixelRange region = pad.InkRegion;
				this.num_InkOrgX.Value = region.X;
				this.num_InkOrgY.Value = region.Y;
				this.num_InkWidth.Value = region.Width;
				this.num_InkHeight.Value = region.Height;
				this.num_InkPenWidth.Value = pad.PenWidth;
				this.num_AutoErase.Value = pad.AutoErase;
				this.lbl_InkColor.BackColor = pad.InkColor;
				this.lbl_MarkColor.BackColor = pad.WatermarkColor;
				this.num_BackLightLevel.Value = ePadInstance.BackLight;
				// Selects the combo item equal to the device's report rate.
				this.cmb_ReportRate.SelectedItem = ePadInstance.ReportRate;
			}
			catch (ePadException epe)
			{ MessageBox.Show(epe.Message,"ePad-visionTester"); }
		}

		private void btn_ClearInkRegion_Click(object sender, System.EventArgs e)
		{
			try 
			{
				// The device is cleared first; if that throws, the stored points and the preview
				// are kept.
				ePadInstance.SignaturePad.ClearInk();
				_signaturePoints.Clear();
				// Clearing to transparent lets the label's BackColor, the chosen LCD background
				// colour, show through again.
				using (Graphics g = Graphics.FromImage(_lcdPreview))
					g.Clear(Color.Transparent);
				lbl_DesktopColor.Invalidate();
			}
			catch (ePadException epe)
			{ MessageBox.Show(epe.Message,"ePad-visionTester"); }
		}

		// A pen sample from the ink region: its point is shown, and strokes are drawn on the LCD
		// preview at half scale.
		private void ePadInstance_PenData(object sender, PenDataEventArgs e)
		{
			lbl_SignaturePoint.Text = string.Format("X: {0}, Y: {1}", e.X, e.Y);
			// Stored as "x y touch" with touch 1 or 0, e.g. "200 90 1".
			_signaturePoints.Add(string.Format("{0} {1} {2}", e.X, e.Y, e.Touch ? 1 : 0));
			// Integer division halves the point for the preview: (201, 91) becomes (100, 45).
			Point point = new Point(e.X / 2, e.Y / 2);
			if (e.Touch)
			{
				using (Graphics g = Graphics.FromImage(_lcdPreview))
				using (Pen pen = new Pen(ePadInstance.SignaturePad.InkColor))
					g.DrawLine(pen, _inkTouching ? _lastInkPoint : point, point);
				lbl_DesktopColor.Invalidate();
			}
			// Updated for every sample, lifts included, so lifting the pen breaks the stroke.
			_inkTouching = e.Touch;
			_lastInkPoint = point;
		}

		private void toolStripMenuItem_SpecifyFile_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog myDialog = new SaveFileDialog();
			myDialog.Title = "Signature Data File";
			myDialog.Filter = "Text Files (*.txt)|*.txt|All files (*.*)|*.*";
			// Only the name is stored here; the file is written by Signature Save.
			if (myDialog.ShowDialog() == DialogResult.OK)
				_signatureFile = myDialog.FileName;
		}

		// One point per line, "x y touch", since the last Clear Ink
		private void toolStripMenuItem_SignatureSave_Click(object sender, System.EventArgs e)
		{
			if (_signatureFile == null)
			{
				MessageBox.Show("Please specify the data file first", "ePad-visionTester");
				return;
			}
			try
			{
				// WriteAllLines overwrites the file; with no points since Clear Ink it leaves an
				// empty file.
				File.WriteAllLines(_signatureFile, _signaturePoints.ToArray());
				MessageBox.Show("Done", "ePad-visionTester:SignatureSave");
			}
			catch (Exception exp)
			{ MessageBox.Show(exp.Message, "ePad-visionTester"); }
		}

		private void toolStripMenuItem_LCDBackgroundColor_Click(object sender, System.EventArgs e)
		{
			// Kept so the label can go back to it when the device refuses the new colour, keeping
			// the label equal to the device.
			Color old = lbl_DesktopColor.BackColor;
			if (PickColor(lbl_DesktopColor))
			{
				try { ePadInstance.DesktopColor = lbl_DesktopColor.BackColor; }
				catch (ePadException epe)
				{
					lbl_DesktopColor.BackColor = old;
					MessageBox.Show(epe.Message,"ePad-visionTester");
				}
			}
		}

		// Reads the one device setting behind a control of the popup menu into that control.
		private void GetValue(Control control)
		{
			ScreenSaver ss = ePadInstance.ScreenSaver;
			// Controls are matched by reference; a control not listed, or null, changes nothing.
			if (control == chk_SSEnable) chk_SSEnable.Checked = ss.Enabled;
			else if (control == num_SSTimeout) num_SSTimeout.Value = ss.Timeout;
			else if (control == num_SSInterval) num_SSInterval.Value = ss.Interval;
			else if (control == cmb_SSMode) cmb_SSMode.SelectedItem = ss.Mode;
			else if (control == chk_SSStandAlone) chk_SSStandAlone.Checked = ss.StandAlone;
			else if (control == chk_Unicode) chk_Unicode.Checked = ePadInstance.Widgets.Unicode;
		}

		// Writes a control of the popup menu to its one device setting.
		private void SetValue(Control control)
		{
			ScreenSaver ss = ePadInstance.ScreenSaver;
			// The mirror of GetValue: the same controls, each written to the setting it is read
			// from.
			if (control == chk_SSEnable) ss.Enabled = chk_SSEnable.Checked;
			else if (control == num_SSTimeout) ss.Timeout = (int)num_SSTimeout.Value;
			else if (control == num_SSInterval) ss.Interval = (int)num_SSInterval.Value;
			else if (control == cmb_SSMode) ss.Mode = (ScreenSaverMode)cmb_SSMode.SelectedItem;
			else if (control == chk_SSStandAlone) ss.StandAlone = chk_SSStandAlone.Checked;
			else if (control == chk_Unicode) ePadInstance.Widgets.Unicode = chk_Unicode.Checked;
		}

		private Control[] ScreenSaverControls()
		{
			// Five controls; chk_Unicode is not among them, so Retrieve, Reset and Store never
			// touch it.
			return new Control[] { chk_SSEnable, num_SSTimeout, num_SSInterval, cmb_SSMode, chk_SSStandAlone };
		}

		// The control of the popup menu: the one it opened on, or the one holding the part it opened on.
		private Control PopupControl()
		{
			// SourceControl may be an inner part, such as the edit box inside a NumericUpDown, so
			// the loop climbs parents until it reaches one of the six controls; it returns null
			// when none holds it.
			Control control = contextMenuStrip_Properties.SourceControl;
			while (control != null && control != chk_Unicode && Array.IndexOf(ScreenSaverControls(), control) < 0)
				control = control.Parent;
			return control;
		}

		private void toolStripMenuItem_GetValue_Click(object sender, System.EventArgs e)
		{
			try { GetValue(PopupControl()); }
			catch (ePadException epe)
			{ MessageBox.Show(epe.Message,"ePad-visionTester"); }
		}

		private void toolStripMenuItem_SetValue_Click(object sender, System.EventArgs e)
		{
			try { SetValue(PopupControl()); }
			catch (ePadException epe)
			{ MessageBox.Show(epe.Message,"ePad-visionTester"); }
		}

		private void FillScreenSaverProperties()
		{
			// Each setting is read on its own from the screen saver object, then the image list is
			// reloaded.
			foreach (Control control in ScreenSaverControls())
				GetValue(control);
			FillScreenSaverImages();
		}

		private void FillScreenSaverImages()
		{
			// Cleared first so the list matches ImageNames exactly, with no entries left from an
			// earlier fill.
			lst_SSFileName.Items.Clear();
			lst_SSFileName.Items.AddRange(ePadInstance.ScreenSaver.ImageNames);
		}

		// The settings in the form are stored in nonvolatile memory, so they survive a reboot.
		private void btn_SSStoreSettings_Click(object sender, System.EventArgs e)
		{
			try 
			{
				// The form's values are written to the device before StoreSettings, so the stored
				// settings are the ones in the form.
				foreach (Control control in ScreenSaverControls())
					SetValue(control);
				ePadInstance.ScreenSaver.StoreSettings(Repository.NonVolatileMemory);
			}
			catch (ePadException epe)
			{ MessageBox.Show(epe.Message,"ePad-visionTester"); }
		}

		private void btn_SSReset_Click(object sender, System.EventArgs e)
		{
			try 
			{
				// After the reset the form is filled again from the device, so it shows the values
				// the reset left.
				ePadInstance.ScreenSaver.Reset();
				FillScreenSaverProperties();
			}
			catch (ePadException epe)
			{ MessageBox.Show(epe.Message,"ePad-visionTester"); }
		}

		private void btn_StopScreenSaver_Click(object sender, System.EventArgs e)
		{
			// Stops the screen saver; Resume below starts it again.
			try { ePadInstance.ScreenSaver.Stop(); }
			catch (ePadException epe)
			{ MessageBox.Show(epe.Message,"ePad-visionTester"); }
		}

		private void btn_ResumeScreenSaver_Click(object sender, System.EventArgs e)
		{
			try { ePadInstance.ScreenSaver.Resume(); }
			catch (ePadException epe)
			{ MessageBox.Show(epe.Message,"ePad-visionTester"); }
		}

		private void btn_IsSSRunning_Click(object sender, System.EventArgs e)
		{
			// Shows the running state as True or False.
			try { MessageBox.Show("Screensaver running: " + ePadInstance.ScreenSaver.IsRunning, "ePad-visionTester"); }
			catch (ePadException epe)
			{ MessageBox.Show(epe.Message,"ePad-visionTester"); }
		}

		private void btn_SSAddImage_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog fileDlg = new OpenFileDialog();
			fileDlg.Filter = "Image Files (*.bmp;*.jpg;*.gif;*.png)|*.bmp;*.jpg;*.gif;*.png|All files (*.*)|*.*";
			if (fileDlg.ShowDialog() == DialogResult.OK)
			{
				try 
				{
					// The list is reloaded so the new image appears in it.
					ePadInstance.ScreenSaver.AddImage(fileDlg.FileName);
					FillScreenSaverImages();
				}
				catch (ePadException epe)
				{ MessageBox.Show(epe.Message,"ePad-visionTester"); }
			}
		}

		private void btn_SSDeleteImage_Click(object sender, System.EventArgs e)
		{
			// With nothing selected the button does nothing.
			if (lst_SSFileName.SelectedItem != null)
			{
				try 
				{
					// The selected entry is one of the names FillScreenSaverImages took from
					// ImageNames.
					ePadInstance.ScreenSaver.DeleteImage((string)lst_SSFileName.SelectedItem);
					FillScreenSaverImages();
				}
				catch (ePadException epe)
				{ MessageBox.Show(epe.Message,"ePad-visionTester"); }
			}
		}

		private void btn_PreViewSSImage_Click(object sender, System.EventArgs e)
		{
			// The index comes from num_PreviewImage, and the image goes into pic_SS.
			try { pic_SS.Image = ePadInstance.ScreenSaver.GetImage((int)this.num_PreviewImage.Value); }
			catch (ePadException epe)
			{ MessageBox.Show(epe.Message,"ePad-visionTester"); }
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only on disposing are the designer's components released; base.Dispose runs in both
			// cases.
			if( disposing )
			{
				if ( components != null ) 
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		
	} // end of class
} // end of namespace
