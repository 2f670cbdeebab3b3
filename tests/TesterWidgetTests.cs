/*
 * Tests widget creation and changes, pen events on widgets, XML layouts, the pin pad and SIF fonts
 * on flash and RAM. Widgets are set up through the form's numeric and combo controls, and taps are
 * pen samples with a press and a lift at one point. Each widget's events are appended to
 * txt_WidgetData. PinPadAnswer writes its taps from a second thread, because the pin pad click
 * does not return until it has an answer.
 */
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Garvoria.ePad.ePadCore;
using Xunit;

namespace Tests
{
	// Widgets, widget layouts, the pin pad and fonts.
	public class TesterWidgetTests : TesterTests
	{
		/// <summary>
		/// Four 60x40 buttons: "1" at (0,0), "2" at (60,0), OK at (0,100) and Cancel at (60,100).
		/// </summary>
		const string PinPad = "<Layout>" +
			"<Widget id='11' text='1' x='0' y='0' width='60' height='40'/>" +
			"<Widget id='12' text='2' x='60' y='0' width='60' height='40'/>" +
			"<Widget id='13' text='OK' x='0' y='100' width='60' height='40'/>" +
			"<Widget id='14' text='Cancel' x='60' y='100' width='60' height='40'/></Layout>";

		/// <summary>
		/// Only ID, type and X are set; the other widget fields keep their current values, which
		/// gives a 60x20 widget at Y 0.
		/// </summary>
		void Widget(int id, WidgetType type, int x)
		{
			Get<NumericUpDown>("num_WidgetID").Value = id;
			Get<ComboBox>("cmb_WidgetType").SelectedItem = type;
			Get<NumericUpDown>("num_WidgetOrgPointX").Value = x;
			Assert.Empty(Click("btnCreateWidget"));
		}

		static void Tap(int x, int y) { Ui.Pen(x + " " + y + " 1", x + " " + y + " 0"); }

		string Events() { return Get<TextBox>("txt_WidgetData").Text; }

		// Taps given to the pad while the pin pad waits for them.
		string PinPadAnswer(params int[] taps)
		{
			// With no taps the pin pad must give up, and the timeout the test sets here is what
			// makes that happen.
			Get<NumericUpDown>("num_SSTimeout").Value = 2;
			Get<TextBox>("txt_WidgetLayout").Text = PinPad;
			// The click blocks until the pin pad answers, so the taps come from another thread
			// after 500 ms.
			new Thread(delegate()
			{
				Thread.Sleep(500);
				foreach (int tap in taps)
					File.AppendAllText(Ui.PenFile, string.Format("{0} {1} 1\n{0} {1} 0\n", tap % 1000, tap / 1000));
			}).Start();
			return Message("btn_DisplayPinPad");
		}

		[Fact]
		public void WidgetsAreCreatedChangedAndDeleted()
		{
			Open();
			Widget(1, WidgetType.Button, 0);
			Widget(2, WidgetType.CheckBox, 100);
			// The ID field still holds 2, so a second create with it is refused.
			Assert.Equal("Widget 2 exists already.", Message("btnCreateWidget"));
			// Each button acts on widget 2, and the last one deletes it, so btn_Text then finds no
			// widget.
			foreach (string button in new[] { "btn_Move", "btn_Text", "btn_ShowWidget", "btn_EnableWidget", "btn_SetWidgetChecked", "btnDeleteWidget" })
				Assert.Empty(Click(button));
			Assert.Equal("No widget with ID 2.", Message("btn_Text"));
			Assert.Empty(Click("btn_DeleteAllWidgets"));
			Get<NumericUpDown>("num_WidgetID").Value = 1;
			Assert.Equal("No widget with ID 1.", Message("btnDeleteWidget"));
		}

		[Fact]
		public void APenTouchOnAWidgetShowsItsEvent()
		{
			Open();
			Widget(1, WidgetType.Button, 0);
			Widget(2, WidgetType.CheckBox, 100);
			Tap(10, 10);
			Tap(110, 10);
			Tap(110, 10);
			Tap(300, 10);
			// The taps at (110,10) hit the check box at X 100 and toggle it twice; the tap at
			// (300,10) hits no widget and adds no line.
			Assert.Equal("Widget 1: pressed\r\nWidget 2: checked\r\nWidget 2: unchecked\r\n", Events());
		}

		[Fact]
		public void OnlyShownEnabledWidgetsTakeThePenWhereTheyAreNow()
		{
			Open();
			Widget(3, WidgetType.CheckBox, 0);
			// With chk_Checked unchecked, ShowWidget hides the widget, so the tap is ignored.
			Click("btn_ShowWidget");
			Tap(10, 10);
			Get<CheckBox>("chk_Checked").Checked = true;
			Click("btn_ShowWidget");
			Click("btn_SetWidgetChecked");
			Get<CheckBox>("chk_Checked").Checked = false;
			// The widget is shown and checked again but now disabled, so it too ignores the tap,
			// and no event is logged at all.
			Click("btn_EnableWidget");
			Tap(10, 10);
			Assert.Equal("", Events());

			Get<CheckBox>("chk_Checked").Checked = true;
			Click("btn_EnableWidget");
			Get<NumericUpDown>("num_WidgetOrgPointX").Value = 200;
			Click("btn_Move");
			Tap(10, 10);
			// After the move to X 200, a tap at the old place does nothing; at 210 the check box
			// goes from checked to unchecked.
			Tap(210, 10);
			Assert.Equal("Widget 3: unchecked\r\n", Events());
		}

		[Fact]
		public void AWidgetMustFitTheScreen()
		{
			Open();
			Get<NumericUpDown>("num_WidgetOrgPointX").Value = 450;
			// 450 plus the default width of 60 ends at 510, past the 480-pixel screen.
			Assert.Equal("X: 450, Y: 0, Width: 60, Height: 20 does not fit the 480x272 screen.", Message("btnCreateWidget"));
		}

		[Fact]
		public void ALayoutFileIsLoadedAndExecuted()
		{
			Open();
			string layout = WriteFile("pinpad.xml", System.Text.Encoding.UTF8.GetBytes(PinPad));
			Assert.Empty(Click("btn_LoadXML4WidgetLayout", layout));
			Assert.Equal(PinPad, Get<TextBox>("txt_WidgetLayout").Text);
			Assert.Empty(Click("btn_LoadWidgetLayout"));
			// (70, 110) lies in Cancel's box, x 60–120 and y 100–140.
			Tap(70, 110);
			Assert.Equal("Widget 14: pressed\r\n", Events());

			Get<TextBox>("txt_WidgetLayout").Text = "<Layout><Widget id='1'";
			// Truncated XML fails to parse, which gives a different message from a layout that
			// parses but is invalid.
			Assert.Equal("XML document error", Message("btn_LoadWidgetLayout"));
		}

		[Fact]
		public void ALayoutNeedsWidgetsWithTheirPlaces()
		{
			Open();
			// These are a layout with no widgets, a widget without a height and a non-numeric id;
			// each is refused as invalid.
			foreach (string layout in new[] { "<Layout/>", "<Layout><Widget id='1' x='0' y='0' width='60'/></Layout>",
				"<Layout><Widget id='x' x='0' y='0' width='60' height='20'/></Layout>" })
			{
				Get<TextBox>("txt_WidgetLayout").Text = layout;
				Assert.Equal("ePadException invalid xml format", Message("btn_LoadWidgetLayout"));
			}
		}

		[Fact]
		public void ThePinPadGivesThePinTappedOnItsButtons()
		{
			Open();
			// Taps at 10, 70 and 10 on the top row give "1", "2", "1", and 100010 presses OK.
			Assert.Equal("The Pin Pad output string: 121", PinPadAnswer(10, 70, 10, 100010));
			Assert.Equal("The operation was cancelled", PinPadAnswer(10, 100070));
			Assert.Equal("PinPad operation timeout", PinPadAnswer());
			Get<TextBox>("txt_WidgetLayout").Text = "<Layout/>";
			Assert.Equal("ePadException invalid xml format", Message("btn_DisplayPinPad"));
			Get<TextBox>("txt_WidgetLayout").Text = "<Layout>";
			Assert.Equal("XML document error", Message("btn_DisplayPinPad"));
		}

		[Fact]
		public void FontsAreDownloadedCreatedListedAndDeleted()
		{
			Open();
			// 3000 zero bytes are enough as long as the name ends in .SIF.
			string sif = WriteFile("Arial.SIF", new byte[3000]);
			ComboBox source = Get<ComboBox>("cmb_sourceBox"), font = Get<ComboBox>("cmb_WidgetFont");
			Assert.Empty(Click("downloadsif", sif));
			source.SelectedIndex = 1;
			font.SelectedIndex = 1;
			Assert.Empty(Click("downloadsif", sif));
			font.SelectedIndex = 2;
			Assert.Empty(Click("CreateSIFFont", sif));
			// The RAM fonts chosen at indexes 1 and 2 are listed as IDs 2 and 3.
			Assert.Equal(" Font ID[2]: fontName:Arial.SIF, size:3000\n Font ID[3]: fontName:Arial.SIF, size:3000\n", Message("btn_GetFontInfo"));
			Assert.Equal("font id may already be assigned to other font.", Message("downloadsif", sif));
			Assert.Equal("Invalid SIF format", Message("downloadsif", WriteFile("Empty.SIF", new byte[0])));

			// With no file given, the delete empties the RAM list; ?? handles a null text from the
			// empty listing.
			Assert.Empty(Click("deletesif"));
			Assert.Equal("", Message("btn_GetFontInfo") ?? "");
			source.SelectedIndex = 0;
			// The Flash copy from the first download is still listed under its own index.
			Assert.Equal(" Font indx 1: fontName:Arial.SIF, size:3000\n", Message("btn_GetFontInfo"));
			Assert.Empty(Click("deletesif", sif));
			// A second delete finds nothing left in the flash.
			Assert.Equal("SIF file not found in the Flash.", Message("deletesif", sif));
		}

		[Fact]
		public void FontFilesNeedASifExtensionInAnyCase()
		{
			Open();
			// The extension check accepts ".sif" in lower case.
			Assert.Empty(Click("downloadsif", WriteFile("small.sif", new byte[10])));
			Assert.Equal("Invalid file Name", Message("downloadsif", WriteFile("noext", new byte[10])));
			Assert.Equal("Invalid file Name", Message("CreateSIFFont", WriteFile("font.txt", new byte[10])));
		}

		[Fact]
		public void FontsNeedRoomAndAFlashFileToCreateFrom()
		{
			Open();
			Get<ComboBox>("cmb_sourceBox").SelectedIndex = 1;
			Assert.StartsWith("external device has reached its limit in storage space",
				Message("downloadsif", WriteFile("Big.SIF", new byte[600 * 1024])));
			Assert.Equal("font id may already be assigned to other font \nor could not find SIF file in Flash",
				Message("CreateSIFFont", WriteFile("Other.SIF", new byte[10])));
		}
	}
}
