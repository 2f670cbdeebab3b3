/*
 * Tests image download and drawing, background images, the ink region settings, the LCD background
 * colour and signature capture for the tester form. Files reach the form's dialogs through the
 * helpers' file argument, and colours reach its colour dialogs through the color argument. Pen
 * samples enter through Ui.Pen, and the form's preview bitmap and saved point file show what it
 * captured.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Garvoria.ePad.ePadCore;
using Xunit;

namespace Tests
{
	// Images, the LCD and ink settings, and signature capture.
	public class TesterLcdTests : TesterTests
	{
		[Fact]
		public void AnImageIsChosenDrawnExportedAndSetAsBackground()
		{
			Open();
			// Png writes a 40x30 solid red PNG into the test folder, which is handed to the open
			// dialog the click shows.
			string png = Png("red.png", Color.Red), text = Path.Combine(dir, "red.txt");
			Assert.Empty(Call("picDownLoad_Click", png));
			Assert.NotNull(Get<PictureBox>("picDownLoad").Image);
			Assert.Empty(Click("btn_DrawImage"));
			// The save dialog gets the text path, and the file must hold exactly the Base64 of the
			// PNG's bytes.
			Assert.Equal(new[] { "Done" }, Click("btn_Image2Base64", text));
			Assert.Equal(Convert.ToBase64String(File.ReadAllBytes(png)), File.ReadAllText(text).Trim());

			Assert.Empty(Click("btn_setBKImage"));
			Assert.Empty(Click("btn_BKImageEnable"));
			// Setting the background image uses 1 KB of flash, which takes it from 4096 to 4095
			// KB.
			Assert.Equal("Flash: 4095 KB, RAM: 512 KB available", Message("btn_FSAvailableSpace"));

			Guid id = Guid.NewGuid();
			// The "N" format has no hyphens, yet the pad reports the ID in the hyphenated default
			// form, so the form accepts either spelling.
			Get<TextBox>("txt_CustomizedBKImageGUID").Text = id.ToString("N");
			Assert.Empty(Click("btn_setCustomizedBKImage"));
			Get<CheckBox>("chk_CustomizedBKImageEnable").Checked = true;
			Assert.Empty(Click("btn_CustomizedBKImageEnable"));
			Assert.Equal(id.ToString(), Message("btn_CustomizedBackgroundImageID"));
			Get<TextBox>("txt_CustomizedBKImageGUID").Text = "not a guid";
			Assert.Equal("Please check the image GUID ID!!!", Message("btn_setCustomizedBKImage"));
		}

		[Fact]
		public void DataThatIsNoImageAndImagesOffTheScreenAreRefused()
		{
			Open();
			// Bytes that are not an image leave the picture empty, and every later use of it
			// reports that.
			Call("picDownLoad_Click", WriteFile("notes.txt", new byte[] { 1, 2, 3 }));
			Assert.Null(Get<PictureBox>("picDownLoad").Image);
			Assert.Equal("The data is not an image.", Message("btn_DrawImage"));
			Assert.Equal("The data is not an image.", Message("btn_setBKImage"));

			Call("picDownLoad_Click", Png("blue.png", Color.Blue));
			Get<NumericUpDown>("num_BKImageX").Value = 100;
			// The rectangle checked has the full screen's width and height, so moving X to 100
			// pushes it past the 480-pixel edge.
			Assert.Equal("X: 100, Y: 0, Width: 480, Height: 272 does not fit the 480x272 screen.", Message("btn_DrawImage"));
		}

		[Fact]
		public void InkSettingsAreSetAndReadBack()
		{
			Open();
			CheckBox enable = Get<CheckBox>("chk_InkEnable"), trail = Get<CheckBox>("chk_InkTrail");
			NumericUpDown x = Get<NumericUpDown>("num_InkOrgX"), width = Get<NumericUpDown>("num_InkWidth"),
				penWidth = Get<NumericUpDown>("num_InkPenWidth"), erase = Get<NumericUpDown>("num_AutoErase"),
				backLight = Get<NumericUpDown>("num_BackLightLevel");
			Label ink = Get<Label>("lbl_InkColor"), mark = Get<Label>("lbl_MarkColor");
			ComboBox rate = Get<ComboBox>("cmb_ReportRate");
			enable.Checked = trail.Checked = true;
			// Every value is set away from its default so that the read-back below can prove it
			// came from the pad.
			x.Value = 10; width.Value = 100; penWidth.Value = 3; erase.Value = 7; backLight.Value = 4;
			ink.BackColor = Color.Red; mark.BackColor = Color.Blue; rate.SelectedItem = ReportRate.Rate200;
			Assert.Empty(Click("btn_InkSet"));

			enable.Checked = trail.Checked = false;
			x.Value = 0; width.Value = 480; penWidth.Value = 1; erase.Value = 0; backLight.Value = 0;
			// The controls are overwritten locally first, so only btn_InkGet can restore the
			// values that were set.
			ink.BackColor = mark.BackColor = Color.White; rate.SelectedIndex = 0;
			Assert.Empty(Click("btn_InkGet"));
			Assert.True(enable.Checked && trail.Checked);
			Assert.Equal(new decimal[] { 10, 100, 3, 7, 4 }, new[] { x.Value, width.Value, penWidth.Value, erase.Value, backLight.Value });
			Assert.Equal(new[] { Color.Red, Color.Blue }, new[] { ink.BackColor, mark.BackColor });
			Assert.Equal(ReportRate.Rate200, rate.SelectedItem);

			width.Value = 480;
			// With X 10, a width of 480 ends at 490, past the 480-pixel screen; the height of 200
			// shows the region keeps its own height.
			Assert.Equal("X: 10, Y: 0, Width: 480, Height: 200 does not fit the 480x272 screen.", Message("btn_InkSet"));
			Assert.Empty(Click("btn_ClearInkRegion"));
		}

		[Fact]
		public void TheLCDBackgroundColourGoesToThePadAndThePreview()
		{
			// Before Open the colour is refused, and the preview label keeps its starting colour.
			Assert.Equal(new[] { "The ePad-vision device is not open." }, Call("toolStripMenuItem_LCDBackgroundColor_Click", color: Color.Green));
			Assert.Equal(SystemColors.ActiveCaption, Get<Label>("lbl_DesktopColor").BackColor);
			Open();
			Assert.Empty(Call("toolStripMenuItem_LCDBackgroundColor_Click", color: Color.Green));
			Color chosen = Get<Label>("lbl_DesktopColor").BackColor;
			// ARGB values are compared because Color equality also compares names, and the named
			// Color.Green would not equal an unnamed colour with the same value.
			Assert.Equal(Color.Green.ToArgb(), chosen.ToArgb());
			Assert.Contains("Desktop color: " + chosen.Name + "\n", Message("btn_ShowConfigDialog"));
		}

		[Fact]
		public void TheWMColourDialogStartsFromItsOwnColour()
		{
			Get<Label>("lbl_MarkColor").BackColor = Color.Yellow;
			// No colour is passed, so the helper only clicks OK. The label keeps yellow only if
			// the dialog starts from the label's own colour.
			Assert.Empty(Call("lbl_MarkColor_Click"));
			Assert.Equal(Color.Yellow.ToArgb(), Get<Label>("lbl_MarkColor").BackColor.ToArgb());
		}

		[Fact]
		public void PenSamplesInTheInkRegionAreShownDrawnAndSaved()
		{
			Open();
			Get<CheckBox>("chk_InkEnable").Checked = true;
			Click("btn_InkSet");
			// The first stroke runs along y 50. The tap at (100, 250) lies outside the ink region,
			// so it is neither drawn nor saved, and the point label shows the last sample inside
			// the region.
			Ui.Pen("100 50 1", "200 50 1", "200 50 0", "100 250 1", "100 250 0");
			Assert.Equal("X: 200, Y: 50", Get<Label>("lbl_SignaturePoint").Text);
			Bitmap preview = (Bitmap)Get<Label>("lbl_DesktopColor").Image;
			// The preview is read at half the pad's coordinates: (75, 25) lies halfway along the
			// first stroke, and (50, 125) is where the outside tap would be.
			Assert.Equal(255, preview.GetPixel(75, 25).A);
			Assert.Equal(0, preview.GetPixel(50, 125).A);

			string data = Path.Combine(dir, "points.txt");
			// Saving before a data file has been chosen only shows a prompt.
			Assert.Equal(new[] { "Please specify the data file first" }, Call("toolStripMenuItem_SignatureSave_Click"));
			Assert.Empty(Call("toolStripMenuItem_SpecifyFile_Click", data));
			Assert.Equal(new[] { "Done" }, Call("toolStripMenuItem_SignatureSave_Click"));
			Assert.Equal(new[] { "100 50 1", "200 50 1", "200 50 0" }, File.ReadAllLines(data));

			Click("btn_ClearInkRegion");
			// The same preview bitmap is cleared in place, so the reference taken earlier now
			// reads transparent.
			Assert.Equal(0, preview.GetPixel(75, 25).A);
			Call("toolStripMenuItem_SignatureSave_Click");
			// Saving after the clear writes an empty file.
			Assert.Empty(File.ReadAllLines(data));
		}

		[Fact]
		public void ADisabledInkRegionReportsNothing()
		{
			Open();
			// The ink region is set with chk_InkEnable unchecked, so samples inside it change
			// nothing.
			Click("btn_InkSet");
			Ui.Pen("100 50 1", "200 50 1", "200 50 0");
			Assert.Equal("", Get<Label>("lbl_SignaturePoint").Text);
		}
	}
}
