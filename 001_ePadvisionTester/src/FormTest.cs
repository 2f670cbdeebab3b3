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
		// show properties of the assemblies to perform the tests
		private NameValueCollection AssemblyAttribs(Assembly ass)
		{
			// Collects attribute values, code base, build date, version and full name for one
			// assembly. Each key is stored once.
			NameValueCollection result = new NameValueCollection() ;
			string stype, key, val;
			// The name between the last dot (or ".Assembly") and the "Attribute" suffix becomes
			// the key. For example, "System.Reflection.AssemblyTitleAttribute" gives "Title" and
			// "System.CLSCompliantAttribute" gives "CLSCompliant".
			Regex r = new Regex("(\\.Assembly|\\.)(?<Name>[^.]*)Attribute$", RegexOptions.IgnoreCase);

			try{
				foreach (object o in ass.GetCustomAttributes(false)) 
				{
					stype = o.GetType().ToString();
					key = r.Match(stype).Groups["Name"].ToString();
					val = "";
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
					// Only the first attribute seen for a key is kept, so later attributes with
					// the same key are dropped.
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
			// DateTime.MaxValue is the value that marks the build date as unknown. "hh" with "tt"
			// gives a 12-hour clock with AM/PM.
			if (builddate == DateTime.MaxValue)
			{ result.Add("BuildDate", "(unknown)"); }
			else
			{ result.Add("BuildDate", builddate.ToString("yyyy-MM-dd hh:mm tt")); }
			
			// Version info (if not set using AssemblyVersionAttribute):
			try { 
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
			// Builds one line per loaded assembly in the form "name; version; build date; code
			// base".
			StringBuilder aboutbox = new StringBuilder();
			foreach (Assembly ass in AppDomain.CurrentDomain.GetAssemblies())
			{
				NameValueCollection a = AssemblyAttribs(ass);
				// NameValueCollection compares keys without regard to case, so the lowercase
				// "version", "builddate" and "codebase" find the "Version", "BuildDate" and
				// "CodeBase" entries added by AssemblyAttribs.
				aboutbox.AppendLine(string.Format("{0}; {1}; {2}; {3}",
					ass.GetName().Name,
					a["version"],
					a["builddate"],
					a["codebase"]));
			}
			MessageBox.Show(aboutbox.ToString(),"ePad-visionTester");
		}


		private void lbl_MarkColor_Click(object sender, System.EventArgs e)
		{
			ColorDialog dlg = new ColorDialog();
			dlg.ShowHelp = true;
			dlg.AnyColor = true;
			dlg.Color = Tag_BGColor.BackColor;
			if ( dlg.ShowDialog() == DialogResult.OK )
			{ lbl_MarkColor.BackColor = dlg.Color ; }
		}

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
			// The "N" format gives 32 hex digits without hyphens, which the Guid constructor in
			// the set-image handler accepts.
			txt_CustomizedBKImageGUID.Text = Guid.NewGuid().ToString("N");
		}

		private void btn_setCustomizedBKImage_Click(object sender, System.EventArgs e)
		{
			if( _imageData != null )
			{
				Cursor.Current = Cursors.WaitCursor;
				try
				{
					// new Guid throws FormatException on malformed text. The short casts throw
					// OverflowException for out-of-range values. Every failure, including device
					// errors, ends in the same GUID message.
					Guid guid = new Guid(this.txt_CustomizedBKImageGUID.Text);
					LCDPixelRange dimens = new LCDPixelRange();
					dimens.X = (short)this.num_BKImageX.Value;
					dimens.Y = (short)this.num_BKImageY.Value;
					dimens.Width = (short)this.num_DrawImageWidth.Value;
					dimens.Height = (short)this.num_DrawImageHeight.Value;
					this.ePadInstance.SignaturePad.SetCustomizedBackgroundImage(guid, dimens, _imageData);
				}
				catch (Exception)
				{ MessageBox.Show("Please check the image GUID ID!!!", "ePad-visionTester");}
				// The cursor is reset outside the try block so it is restored whether or not the
				// call failed.
				Cursor.Current = Cursors.Default;
			}
		}

		// Enable or disable the user-specified background image feature within the device's display.
		private void btn_CustomizedBKImageEnable_Click(object sender, System.EventArgs e)
		{
			try 
			{ ePadInstance.SignaturePad.EnableCustomizedBackgroundImage = this.chk_CustomizedBKImageEnble.Checked ; }
			catch (ePadException epe)
			{ MessageBox.Show(epe.Message,"ePad-visionTester"); }
		}

		// Get the serial number GUID of the ePad-vision device
		private void btn_GetGUISerialNum_Click(object sender, System.EventArgs e)
		{
			try { MessageBox.Show(ePadInstance.SerialNumberGUID.ToString(), "ePad-visionTester"); }
			catch (ePadException)
			{ MessageBox.Show("Exception happened", "ePad-visionTester"); }
		}

		// Get the customizedBackgroudImageID of the ePad-vision device
		private void btn_BustomizedBackgroudImageID_Click(object sender, System.EventArgs e)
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
				// Settings are read from volatile memory before the form fields are refreshed from
				// them.
				ePadInstance.ScreenSaver.RetrieveSettings(Repository.VolatileMemory);
				FillScreenSaverProperties();
				Cursor.Current = Cursors.Default;
			} 
			catch (ePadException epe)
			{ 
				// The cursor is reset here as well, because the reset inside the try block is
				// skipped when the call throws.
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
			
			int sourceIndx = this.cmb_sourceBox.SelectedIndex;
			// The index is shifted to 1 for flash and 2 for RAM. With nothing selected it becomes
			// 0, no list is read, and the message box is empty.
			sourceIndx++;
			
			if (sourceIndx == 2)
			{
				List<FontEntry> font = this.ePadInstance.SIFonts.GetFontListFromRAM;
				foreach (FontEntry entry in font)
				{
					// Appending to a null string is allowed in C#, so the first entry starts the
					// text.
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
				// The pin pad timeout is taken from the screensaver timeout field.
				int		Timeout = (int)this.num_SSTimeout.Value;
				//Bring Pin pad to Front
				
				ePadInstance.ScreenSaver.Stop();
				// The screensaver is stopped and existing widgets are removed so the pin pad is
				// the only thing on the display.
				ePadInstance.Widgets.RemoveAllWidgets();
				ManualResetEvent block = new ManualResetEvent(false);
				// The event is never set, so this simply waits 100 ms after the widgets are
				// removed. DoEvents then lets pending window messages run before the pin pad is
				// shown.
				block.WaitOne(100);
				Application.DoEvents();
				
				ePadInstance.Widgets.DisplayPinPad(this.txt_WidgetLayout.Text, Timeout, out msgOut);
				
				// A null output string means the user cancelled. A timeout arrives as an
				// ePadException instead.
				if ( msgOut == null)
					MessageBox.Show( "The operation was cancelled", "ePad-vision Tester");
				else 
					MessageBox.Show( "The Pin Pad output string: " + msgOut, "ePad-vision Tester");
			
			}
			catch (ePadException epadExcp)
			{
				// The HRESULT is matched against known codes. Any other code is printed with
				// "{0:x}", so 0x80000200 appears as "80000200".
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
				// A string is not IFormattable, so ":X" is ignored and the full exception text is
				// shown.
				MessageBox.Show(string.Format("Excecption raised. Code: {0:X}", exp.ToString()),"ePad-vision Tester");
			}
		}

		// Convert any image to Base64 text file
		private void btn_Image2Base64_Click(object sender, EventArgs e)
		{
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
						// CreateText overwrites an existing file.
						StreamWriter sw = f1.CreateText();
						string base64String = System.Convert.ToBase64String(_imageData, 0, _imageData.Length);
						// The whole image is written as one Base64 line followed by a newline.
						sw.WriteLine(base64String);
						sw.Close();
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
			fileDlg.InitialDirectory = @"..\..\Tools\ePad-vision\SIF Files";
			fileDlg.Filter = "System Independent Font (*.sif) | *.SIF";
			if (fileDlg.ShowDialog() == DialogResult.OK)
			{
				int fontIndx = this.cmb_WidgetFont.SelectedIndex;
				Application.DoEvents();
				Cursor.Current = Cursors.WaitCursor;
				
				try 
				{
					// The comparison is case-sensitive, so "font.SIF" is rejected as an invalid
					// name. A file with no extension makes Substring(1) throw, and that lands in
					// the general catch below.
					if ( Path.GetExtension(fileDlg.FileName).Substring(1) == "sif" ) 
					{
                        // Combo index 0 maps to source 1 (flash) and index 1 maps to source 2
                        // (RAM). The same value is passed to DownloadSIF as the byte source.
                        int fileSource = this.cmb_sourceBox.SelectedIndex + 1;
                        long availableStorageSpace;
						List<FontEntry> font;
						if ( fileSource == 1 ) 
						{ 
							// The device figure is multiplied by 1024 so it can be compared with
							// FileInfo.Length in bytes. For example, 300 becomes 307200.
							availableStorageSpace = this.ePadInstance.AvailableStorageSpace * 1024;
							font = this.ePadInstance.SIFonts.GetFontListFromFlash;
						}
						else
						{ 
							availableStorageSpace = this.ePadInstance.AvailableRAMSpace * 1024;
							font = this.ePadInstance.SIFonts.GetFontListFromRAM;
						}				

						// The device holds at most 25 font entries per memory, so a download is
						// attempted only while fewer are listed.
						if (font.Count < 25)
						{
							FileInfo f = new FileInfo(fileDlg.FileName);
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
				// Reached after either catch, so the wait cursor is always cleared once a file was
				// chosen.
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
				int fileSource = this.cmb_sourceBox.SelectedIndex;
				// Deleting from RAM needs no file, so null is passed and the dialog is never
				// shown. With no selection, the index is -1, the source becomes 0, and the flash
				// branch runs.
				if ((fileSource+1) == 2) // from RAM
					this.ePadInstance.SIFonts.DeleteSIF(null, (byte)(fileSource+1));
				else
				{
					if (fileDlg.ShowDialog() == DialogResult.OK)
					{
						Application.DoEvents();
						Cursor.Current = Cursors.WaitCursor;
						if ( Path.GetExtension(fileDlg.FileName).Substring(1) == "sif" ) 
						{ this.ePadInstance.SIFonts.DeleteSIF(fileDlg.FileName, (byte)(fileSource+1));	}
						Cursor.Current = Cursors.Default;
					}
				}
			}
			catch (ePadException epadExcp)
			{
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
				int fontIndx = this.cmb_WidgetFont.SelectedIndex;
				Application.DoEvents();
				Cursor.Current = Cursors.WaitCursor;
				try 
				{
					if ( Path.GetExtension(fileDlg.FileName).Substring(1) == "sif" ) 
					{
						// The value is shifted by one below, so flash is sent as 1 and RAM as 2,
						// matching the other font buttons.
						int fileSource = this.cmb_sourceBox.SelectedIndex ;  // 0 flash 1 RAM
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

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not during
			// finalization.
			if( disposing )
			{
				if ( components != null ) 
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		
	} // end of class
} // end of namespace
