/*
 * Tests drive the demo form as a user would, reaching its controls by field name through the Ui
 * helpers, and feed it pen samples through the shared pen file. xUnit builds the class once per
 * test, so every test gets its own shown form, and Dispose closes it. OpenDevice selects a
 * provider, sets the exclusive flag and clicks the open button twice. OtherProgramConnects uses a
 * second pad control to check whether the form still holds the pad. Ink counts dark pixels on the
 * screen to show whether a stroke was drawn.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AxGIIEPADLib;
using GenericEPadDemo;
using Xunit;

namespace Tests
{
	public class GenericEPadDemoTests : IDisposable
	{
		/// <summary>
		/// Ui.Shown shows the form and pumps messages for 50 ms, so handles exist and the first
		/// paint has happened before a test reads the screen.
		/// </summary>
		readonly frmMain form = Ui.Shown(new frmMain());

		public void Dispose()
		{
			form.Close();
			form.Dispose();
		}

		T Get<T>(string name) { return Ui.Get<T>(form, name); }

		void OpenDevice(int provider, bool exclusive)
		{
			Get<ComboBox>("cmbDeviceList").SelectedIndex = provider;
			Get<CheckBox>("chkExclusive").Checked = exclusive;
			// The first click lists the provider's pads and relabels the button "Open Device"; the
			// second click opens the pad. A single click leaves the pad closed.
			Ui.Click(form, "cmdOpenDevice");
			Ui.Click(form, "cmdOpenDevice");
		}

		// Another program on the machine tries to connect to the provider's pad.
		static bool OtherProgramConnects(int provider, bool exclusive)
		{
			using (AxGIIEPad other = new AxGIIEPad())
			{
				// The ActiveX calls take their strings by ref, so the values are held in locals;
				// "1" asks for an exclusive connection.
				string id = other.GetProviderClassID((short)provider), name = "exclusiveOpen", value = exclusive ? "1" : "0";
				other.OpenProvider(ref id);
				other.SetDebugParam(ref name, ref value);
				bool connected = other.OpenConnection(0);
				// The provider is closed before returning so that this probe does not itself hold
				// the pad when the next check runs.
				other.CloseProvider();
				return connected;
			}
		}

		// Dark pixels in a band of the signature box, read off the screen.
		int Ink(int top, int bottom, int left = 0, int right = -1)
		{
			PictureBox pic = Get<PictureBox>("picSignature");
			// The default right of -1 means the band reaches the full client width.
			if (right < 0) right = pic.ClientSize.Width;
			using (Bitmap shot = new Bitmap(pic.ClientSize.Width, pic.ClientSize.Height))
			{
				using (Graphics g = Graphics.FromImage(shot))
					g.CopyFromScreen(pic.PointToScreen(Point.Empty), Point.Empty, shot.Size);
				int n = 0;
				for (int x = left; x < right; x++)
					for (int y = top; y < bottom; y++)
						if (shot.GetPixel(x, y).GetBrightness() < 0.3) n++;
				return n;
			}
		}

		[Fact]
		public void ProvidersFillAtStartAndExclusiveOpenFollowsTheChosenOne()
		{
			ComboBox providers = Get<ComboBox>("cmbDeviceList");
			CheckBox exclusive = Get<CheckBox>("chkExclusive");
			Assert.Equal(2, providers.Items.Count);
			Assert.Equal(0, providers.SelectedIndex);
			Assert.Contains("RS232", providers.Items[0].ToString());
			// The exclusive check box stays hidden for the first provider and appears for the
			// second.
			Assert.False(exclusive.Visible);
			providers.SelectedIndex = 1;
			Assert.True(exclusive.Visible && exclusive.Enabled);
		}

		[Fact]
		public void SelectProviderListsItsPadsAndOpenDeviceConnectsAndSizesTheBox()
		{
			Get<ComboBox>("cmbDeviceList").SelectedIndex = 1;
			Ui.Click(form, "cmdOpenDevice");
			Assert.Equal(new object[] { "Dev -0" }, System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Cast<object>(Get<ComboBox>("cmbDeviceNum").Items)));
			Assert.Equal("Open Device", Get<Button>("cmdOpenDevice").Text);

			Ui.Click(form, "cmdOpenDevice");
			Assert.Equal("Device is 4 inches by 2.5 inches", Get<Label>("lblInfo").Text);
			PictureBox pic = Get<PictureBox>("picSignature");
			// The box is half the form's width, and its height keeps the pad's 4 : 2.5 ratio. For
			// example, a width of 400 gives 400 * 2.5 / 4 = 250.
			Assert.Equal(form.Width / 2, pic.Width);
			Assert.Equal(Convert.ToInt16(pic.Width * 2.5 / 4), pic.Height);
			Assert.False(OtherProgramConnects(1, true));
		}

		[Fact]
		public void PenSamplesDrawTheSignatureAndClearWipesIt()
		{
			OpenDevice(1, false);
			int middle = Get<PictureBox>("picSignature").ClientSize.Height / 2;
			// Samples are "x y touch". This draws one stroke from x 0 to 3999 at y 1250, which the
			// check below expects on the box's middle rows.
			Ui.Pen("0 1250 1", "3999 1250 1", "3999 1250 0");
			Assert.True(Ink(middle - 3, middle + 3) > 100);

			Ui.Click(form, "cmdClear");
			Assert.Equal(0, Ink(middle - 3, middle + 3));
		}

		[Fact]
		public void LiftingThePenStartsANewStroke()
		{
			OpenDevice(1, false);
			PictureBox pic = Get<PictureBox>("picSignature");
			int middle = pic.ClientSize.Height / 2, width = pic.ClientSize.Width;
			// This gives two strokes, x 0–1000 and x 3000–3999, with a lift in between. The three
			// bands check the left quarter, the middle half and the right quarter, with a few
			// pixels of margin for stroke ends and pen width.
			Ui.Pen("0 1250 1", "1000 1250 1", "1000 1250 0", "3000 1250 1", "3999 1250 1", "3999 1250 0");
			Assert.True(Ink(middle - 4, middle + 4, 0, width / 4 - 2) > 0);
			// No ink in the middle shows that no line joins the end of one stroke to the start of
			// the next.
			Assert.Equal(0, Ink(middle - 4, middle + 4, width / 4 + 3, width * 3 / 4 - 3));
			Assert.True(Ink(middle - 4, middle + 4, width * 3 / 4 + 2) > 0);
		}

		[Fact]
		public void ResetSelectionAndClosingTheWindowReleaseThePad()
		{
			OpenDevice(1, true);
			Ui.Click(form, "cmdReset");
			Assert.Equal("Select Provider", Get<Button>("cmdOpenDevice").Text);
			Assert.True(Get<ComboBox>("cmbDeviceList").Enabled);
			Assert.False(Get<Button>("cmdReset").Enabled);
			Assert.Empty(Get<ComboBox>("cmbDeviceNum").Items);
			// After Reset the pad is released, so another program's exclusive connection succeeds.
			Assert.True(OtherProgramConnects(1, true));

			OpenDevice(1, true);
			// Closing the window releases the pad even without Reset.
			form.Close();
			Assert.True(OtherProgramConnects(1, true));
		}

		[Fact]
		public void ExclusiveOpenIsTurnedOffAgainAfterItIsUnchecked()
		{
			OpenDevice(1, true);
			// While the form holds the pad exclusively, even a non-exclusive connection from
			// elsewhere fails.
			Assert.False(OtherProgramConnects(1, false));
			Ui.Click(form, "cmdReset");

			OpenDevice(1, false);
			// The second open has exclusive unchecked, so the flag set by the first open must not
			// carry over, or this connection would be refused.
			Assert.True(OtherProgramConnects(1, false));
		}
	}
}
