using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
namespace WindowsFormsApplication1.Tests
{
	/// <summary>
	/// Drives the form the way its handlers do, without the file dialogs and message boxes:
	/// open sets b2w2 and calls loadsav, the slot box calls updatebv, import calls
	/// loadebv and save calls writevideos. Saves and videos are built in memory.
	/// </summary>
	public class BattleVideoManagerTests : IDisposable
	{
		private BattleVideoManager form = new BattleVideoManager();

		public BattleVideoManagerTests()
		{
			// A control reports itself visible only while its form is shown.
			this.form.Show();
		}

		public void Dispose()
		{
			this.form.Dispose();
		}

		[Fact]
		public void B2W2SaveShowsNativeSlot()
		{
			byte[] plain = this.plainvideo("Brab", "Cheren", "Bianca", 12345, 54321, 111, 222);
			this.load(true, this.encrypt(plain, 0x12345678u));
			Assert.Equal("Brab", this.text("T_Uploader"));
			Assert.Equal("4294967297", this.text("T_BID"));
			Assert.Equal("7", this.text("T_Facility"));
			Assert.Equal("Cheren", this.text("T_OTA"));
			Assert.Equal("12345", this.text("T_TIDA"));
			Assert.Equal("54321", this.text("T_SIDA"));
			Assert.Equal("Bianca", this.text("T_OTB"));
			Assert.Equal("111", this.text("T_TIDB"));
			Assert.Equal("222", this.text("T_SIDB"));
			Assert.Equal(460, this.field<ComboBox>("C_A1").SelectedValue);
			Assert.Equal(63, this.field<ComboBox>("C_A2").SelectedValue);
			Assert.Equal(722, this.field<ComboBox>("C_B1").SelectedValue);
			Assert.True(this.field<ComboBox>("C_A2").Visible);
			Assert.False(this.field<ComboBox>("C_A3").Visible);
			Assert.False(this.field<ComboBox>("C_B2").Visible);
			Assert.False(this.field<Label>("L_N").Visible);
		}

		[Fact]
		public void BWSaveIsReadAtBWOffsets()
		{
			this.load(false, this.encrypt(this.plainvideo("Hilda", "N", "Ghetsis", 1, 2, 3, 4), 99u));
			Assert.Equal("Hilda", this.text("T_Uploader"));
			Assert.Equal("Ghetsis", this.text("T_OTB"));
		}

		[Fact]
		public void ChoosingASlotShowsItAndAnEmptySlotShowsNoData()
		{
			this.load(true, this.encrypt(this.plainvideo("One", "A", "B", 1, 2, 3, 4), 5u), this.encrypt(this.plainvideo("Two", "Elesa", "Clay", 600, 700, 800, 900), 6u), this.empty());
			ComboBox video = this.field<ComboBox>("C_Video");
			video.SelectedIndex = 1;
			Assert.Equal("Two", this.text("T_Uploader"));
			Assert.Equal("Elesa", this.text("T_OTA"));
			Assert.Equal("900", this.text("T_SIDB"));
			video.SelectedIndex = 2;
			Assert.Equal("No Video", this.text("T_Uploader"));
			Assert.False(this.field<GroupBox>("G_D").Visible);
			Assert.False(this.field<GroupBox>("G_A").Visible);
			Assert.True(this.field<Label>("L_N").Visible);
		}

		[Fact]
		public void ImportedVideoIsShownAndSavedWithItsChecksums()
		{
			this.load(true, this.empty(), this.empty(), this.empty(), this.empty());
			this.field<ComboBox>("C_Video").SelectedIndex = 1;
			byte[] plain = this.plainvideo("Imported", "Iris", "Drayden", 10, 20, 30, 40);
			byte[] ebv = this.encrypt(plain, 0xCAFEF00Du);
			this.call("loadebv", ebv);
			Assert.Equal("Imported", this.text("T_Uploader"));
			Assert.Equal("Drayden", this.text("T_OTB"));
			this.call("writevideos");
			byte[] input = this.field<byte[]>("input");
			int at = 317952;
			Assert.Equal(ebv.Take(6304), input.Skip(at).Take(6304));
			ushort datacrc = this.crc(plain.Skip(196).Take(6108).ToArray());
			Assert.Equal(datacrc, BitConverter.ToUInt16(input, at + 6304));
			ushort blockcrc = this.crc(input.Skip(at).Take(6308).ToArray());
			Assert.Equal(blockcrc, BitConverter.ToUInt16(input, at + 6310));
			Assert.Equal(blockcrc, BitConverter.ToUInt16(input, at + 6400));
			Assert.Equal(this.crc(new byte[] { (byte)blockcrc, (byte)(blockcrc >> 8), 0, 0 }), BitConverter.ToUInt16(input, at + 6418));
		}

		[Fact]
		public void SavingAtOnceGivesBackTheSameBytes()
		{
			this.load(true, this.encrypt(this.plainvideo("One", "A", "B", 1, 2, 3, 4), 5u), this.encrypt(this.plainvideo("Two", "C", "D", 5, 6, 7, 8), 6u), this.encrypt(this.plainvideo("Three", "E", "F", 9, 10, 11, 12), 7u), this.empty());
			// Once every slot has been shown, a save gives each video the checksums of its own bytes.
			for (int i = 1; i < 4; i++)
			{
				this.field<ComboBox>("C_Video").SelectedIndex = i;
			}
			this.call("writevideos");
			byte[] sav = (byte[])this.field<byte[]>("input").Clone();
			this.form.Dispose();
			this.form = new BattleVideoManager();
			this.open(true, (byte[])sav.Clone());
			this.call("writevideos");
			Assert.Equal(sav, this.field<byte[]>("input"));
		}

		[Fact]
		public void CrcOfCheckStringIs29B1()
		{
			Assert.Equal(0x29B1, this.crc(System.Text.Encoding.ASCII.GetBytes("123456789")));
		}

		[Fact]
		public void NameTextRules()
		{
			byte[,] row = new byte[1, 40];
			Assert.Equal("Self", this.call("bytes2text", row, 0, 0));
			for (int i = 0; i < 20; i++)
			{
				row[0, 2 * i] = (byte)('a' + i);
			}
			// With no terminator, a name stops after 13 units.
			Assert.Equal("abcdefghijklm", this.call("bytes2text", row, 0, 0));
		}

		/// <summary>
		/// A video's plain bytes: the unencrypted head, then from 196 on the words that are
		/// encrypted, holding the five words getorigin expects at 204..213.
		/// </summary>
		private byte[] plainvideo(string uploader, string otA, string otB, ushort tidA, ushort sidA, ushort tidB, ushort sidB)
		{
			byte[] v = new byte[6308];
			this.name(v, 0, uploader);
			ushort[] team = { 460, 63, 0, 0, 0, 0, 722 };
			for (int i = 0; i < team.Length; i++)
			{
				BitConverter.GetBytes(team[i]).CopyTo(v, 128 + 2 * i);
			}
			v[166] = 7;
			v[184] = 1;
			v[188] = 1;
			ushort[] origin = { 35173, 27655, 35685, 23896, 40643 };
			for (int i = 0; i < origin.Length; i++)
			{
				BitConverter.GetBytes(origin[i]).CopyTo(v, 204 + 2 * i);
			}
			this.name(v, 196 + 5836, otA);
			this.name(v, 196 + 5904, otB);
			BitConverter.GetBytes(tidA).CopyTo(v, 196 + 5852);
			BitConverter.GetBytes(sidA).CopyTo(v, 196 + 5854);
			BitConverter.GetBytes(tidB).CopyTo(v, 196 + 5920);
			BitConverter.GetBytes(sidB).CopyTo(v, 196 + 5922);
			return v;
		}

		private void name(byte[] v, int at, string text)
		{
			for (int i = 0; i < text.Length; i++)
			{
				BitConverter.GetBytes(text[i]).CopyTo(v, at + 2 * i);
			}
			v[at + 2 * text.Length] = 255;
			v[at + 2 * text.Length + 1] = 255;
		}

		/// <summary>
		/// Word n from 196 on is XORed with the high half of the state after n + 1 rand32 steps.
		/// </summary>
		private byte[] encrypt(byte[] plain, uint seed)
		{
			byte[] v = (byte[])plain.Clone();
			for (int i = 196; i < 6308; i += 2)
			{
				seed = (uint)this.call("rand32", seed);
				BitConverter.GetBytes((ushort)(BitConverter.ToUInt16(plain, i) ^ seed >> 16)).CopyTo(v, i);
			}
			return v;
		}

		private byte[] empty()
		{
			byte[] v = new byte[6308];
			v[0] = 255;
			v[1] = 255;
			return v;
		}

		/// <summary>
		/// Opens a save holding the slots given, the others zero. The slots start at 311296, 6656
		/// bytes apart, in a B2W2 save and at 303104, 8192 bytes apart, in a BW save.
		/// </summary>
		private void load(bool b2w2, params byte[][] slots)
		{
			byte[] sav = new byte[524288];
			for (int i = 0; i < slots.Length; i++)
			{
				slots[i].CopyTo(sav, b2w2 ? 311296 + 6656 * i : 303104 + 8192 * i);
			}
			this.open(b2w2, sav);
		}

		/// <summary>
		/// What open does with a save: sets b2w2, then calls loadsav.
		/// </summary>
		private void open(bool b2w2, byte[] sav)
		{
			this.set("b2w2", b2w2);
			this.call("loadsav", sav);
		}

		private ushort crc(byte[] bytes)
		{
			return (ushort)this.call("ccitt2", bytes);
		}

		private string text(string name)
		{
			return this.field<TextBox>(name).Text;
		}

		private object call(string name, params object[] args)
		{
			return typeof(BattleVideoManager).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this.form, args);
		}

		private T field<T>(string name)
		{
			return (T)typeof(BattleVideoManager).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this.form);
		}

		private void set(string name, object value)
		{
			typeof(BattleVideoManager).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(this.form, value);
		}
	}
}
