/*
 * Edits the four battle-video slots inside a 524288-byte save file through a fixed Windows Forms
 * window. open reads a .sav, picks one of two slot layouts, and loadsav copies each 6308-byte slot
 * into videos; opening a .ebv file replaces only the slot chosen in C_Video. updatebv shows the
 * chosen slot. Uploader, species, video number and facility come straight from videos. Trainer
 * names and IDs come from data, which decryptdata fills by replaying a 32-bit linear congruential
 * keystream whose seed getorigin recovers by search. Saving to .sav runs writevideos, which copies
 * the slots back into input and rebuilds each slot's checksums and trailer; saving to .ebv writes
 * the chosen slot's raw bytes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
namespace WindowsFormsApplication1
{
	public class BattleVideoManager : Form
	{
		/// <summary>
		/// Releases the designer container when disposing explicitly. base.Dispose runs in every
		/// case.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

        /// <summary>
        /// Builds the window. The A and B species boxes share Location values because each sits in
        /// its own group box, so coordinates are relative to G_A or G_B. Save, the video selector
        /// and all twelve species boxes start disabled. loadsav later enables Save, the selector
        /// and the three groups, but not the species boxes, so those only display values.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(BattleVideoManager));
            this.B_Open = new Button();
            this.B_Save = new Button();
            this.B_About = new Button();
            this.C_Video = new ComboBox();
            this.C_B6 = new ComboBox();
            this.C_A6 = new ComboBox();
            this.C_B5 = new ComboBox();
            this.C_A5 = new ComboBox();
            this.C_B4 = new ComboBox();
            this.C_A4 = new ComboBox();
            this.C_B3 = new ComboBox();
            this.C_A3 = new ComboBox();
            this.C_B2 = new ComboBox();
            this.C_A2 = new ComboBox();
            this.C_B1 = new ComboBox();
            this.C_A1 = new ComboBox();
            this.L_Uploader = new Label();
            this.T_Uploader = new TextBox();
            this.G_D = new GroupBox();
            this.T_Facility = new TextBox();
            this.label7 = new Label();
            this.T_BID = new TextBox();
            this.label1 = new Label();
            this.G_B = new GroupBox();
            this.label5 = new Label();
            this.label6 = new Label();
            this.T_SIDB = new TextBox();
            this.T_TIDB = new TextBox();
            this.label2 = new Label();
            this.T_OTB = new TextBox();
            this.G_A = new GroupBox();
            this.label4 = new Label();
            this.label3 = new Label();
            this.T_SIDA = new TextBox();
            this.T_TIDA = new TextBox();
            this.L_TRA = new Label();
            this.T_OTA = new TextBox();
            this.label8 = new Label();
            this.L_N = new Label();
            this.G_D.SuspendLayout();
            this.G_B.SuspendLayout();
            this.G_A.SuspendLayout();
            base.SuspendLayout();
            this.B_Open.Location = new Point(12, 12);
            this.B_Open.Name = "B_Open";
            this.B_Open.Size = new Size(52, 23);
            this.B_Open.TabIndex = 0;
            this.B_Open.Text = "Open";
            this.B_Open.UseVisualStyleBackColor = true;
            this.B_Open.Click += new EventHandler(this.open);
            this.B_Save.Enabled = false;
            this.B_Save.Location = new Point(70, 12);
            this.B_Save.Name = "B_Save";
            this.B_Save.Size = new Size(52, 23);
            this.B_Save.TabIndex = 1;
            this.B_Save.Text = "Save";
            this.B_Save.UseVisualStyleBackColor = true;
            this.B_Save.Click += new EventHandler(this.save);
            this.B_About.Location = new Point(128, 12);
            this.B_About.Name = "B_About";
            this.B_About.Size = new Size(52, 23);
            this.B_About.TabIndex = 3;
            this.B_About.Text = "About";
            this.B_About.UseVisualStyleBackColor = true;
            this.B_About.Click += new EventHandler(this.about);
            this.C_Video.Enabled = false;
            this.C_Video.FormattingEnabled = true;
            this.C_Video.Items.AddRange(new object[]
            {
                "Native",
                "Download 1",
                "Download 2",
                "Download 3"
            });
            this.C_Video.Location = new Point(35, 63);
            this.C_Video.Name = "C_Video";
            this.C_Video.Size = new Size(121, 21);
            this.C_Video.TabIndex = 5;
            this.C_Video.SelectedIndexChanged += new EventHandler(this.changevideo);
            this.C_B6.Enabled = false;
            this.C_B6.FormattingEnabled = true;
            this.C_B6.Location = new Point(92, 155);
            this.C_B6.Name = "C_B6";
            this.C_B6.Size = new Size(77, 21);
            this.C_B6.TabIndex = 13;
            this.C_A6.Enabled = false;
            this.C_A6.FormattingEnabled = true;
            this.C_A6.Location = new Point(92, 155);
            this.C_A6.Name = "C_A6";
            this.C_A6.Size = new Size(77, 21);
            this.C_A6.TabIndex = 12;
            this.C_B5.Enabled = false;
            this.C_B5.FormattingEnabled = true;
            this.C_B5.Location = new Point(8, 155);
            this.C_B5.Name = "C_B5";
            this.C_B5.Size = new Size(77, 21);
            this.C_B5.TabIndex = 11;
            this.C_A5.Enabled = false;
            this.C_A5.FormattingEnabled = true;
            this.C_A5.Location = new Point(8, 155);
            this.C_A5.Name = "C_A5";
            this.C_A5.Size = new Size(77, 21);
            this.C_A5.TabIndex = 10;
            this.C_B4.Enabled = false;
            this.C_B4.FormattingEnabled = true;
            this.C_B4.Location = new Point(92, 128);
            this.C_B4.Name = "C_B4";
            this.C_B4.Size = new Size(77, 21);
            this.C_B4.TabIndex = 9;
            this.C_A4.Enabled = false;
            this.C_A4.FormattingEnabled = true;
            this.C_A4.Location = new Point(92, 128);
            this.C_A4.Name = "C_A4";
            this.C_A4.Size = new Size(77, 21);
            this.C_A4.TabIndex = 8;
            this.C_B3.Enabled = false;
            this.C_B3.FormattingEnabled = true;
            this.C_B3.Location = new Point(8, 128);
            this.C_B3.Name = "C_B3";
            this.C_B3.Size = new Size(77, 21);
            this.C_B3.TabIndex = 7;
            this.C_A3.Enabled = false;
            this.C_A3.FormattingEnabled = true;
            this.C_A3.Location = new Point(8, 128);
            this.C_A3.Name = "C_A3";
            this.C_A3.Size = new Size(77, 21);
            this.C_A3.TabIndex = 6;
            this.C_B2.Enabled = false;
            this.C_B2.FormattingEnabled = true;
            this.C_B2.Location = new Point(92, 101);
            this.C_B2.Name = "C_B2";
            this.C_B2.Size = new Size(77, 21);
            this.C_B2.TabIndex = 5;
            this.C_A2.Enabled = false;
            this.C_A2.FormattingEnabled = true;
            this.C_A2.Location = new Point(92, 101);
            this.C_A2.Name = "C_A2";
            this.C_A2.Size = new Size(77, 21);
            this.C_A2.TabIndex = 4;
            this.C_B1.Enabled = false;
            this.C_B1.FormattingEnabled = true;
            this.C_B1.Location = new Point(8, 101);
            this.C_B1.Name = "C_B1";
            this.C_B1.Size = new Size(77, 21);
            this.C_B1.TabIndex = 3;
            this.C_A1.Enabled = false;
            this.C_A1.FormattingEnabled = true;
            this.C_A1.Location = new Point(8, 101);
            this.C_A1.Name = "C_A1";
            this.C_A1.Size = new Size(77, 21);
            this.C_A1.TabIndex = 2;
            this.L_Uploader.AutoSize = true;
            this.L_Uploader.Location = new Point(10, 16);
            this.L_Uploader.Name = "L_Uploader";
            this.L_Uploader.Size = new Size(53, 13);
            this.L_Uploader.TabIndex = 1;
            this.L_Uploader.Text = "Uploader:";
            this.T_Uploader.Location = new Point(65, 13);
            this.T_Uploader.Name = "T_Uploader";
            this.T_Uploader.ReadOnly = true;
            this.T_Uploader.Size = new Size(107, 20);
            this.T_Uploader.TabIndex = 0;
            this.G_D.Controls.Add(this.T_Facility);
            this.G_D.Controls.Add(this.label7);
            this.G_D.Controls.Add(this.T_BID);
            this.G_D.Controls.Add(this.L_Uploader);
            this.G_D.Controls.Add(this.label1);
            this.G_D.Controls.Add(this.T_Uploader);
            this.G_D.Location = new Point(193, 12);
            this.G_D.Name = "G_D";
            this.G_D.Size = new Size(178, 87);
            this.G_D.TabIndex = 7;
            this.G_D.TabStop = false;
            this.G_D.Text = "Details";
            this.T_Facility.Location = new Point(65, 58);
            this.T_Facility.Name = "T_Facility";
            this.T_Facility.ReadOnly = true;
            this.T_Facility.Size = new Size(107, 20);
            this.T_Facility.TabIndex = 12;
            this.label7.AutoSize = true;
            this.label7.Location = new Point(16, 39);
            this.label7.Name = "label7";
            this.label7.Size = new Size(47, 13);
            this.label7.TabIndex = 11;
            this.label7.Text = "Video #:";
            this.T_BID.Location = new Point(65, 36);
            this.T_BID.Name = "T_BID";
            this.T_BID.ReadOnly = true;
            this.T_BID.Size = new Size(107, 20);
            this.T_BID.TabIndex = 10;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(21, 61);
            this.label1.Name = "label1";
            this.label1.Size = new Size(42, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Facility:";
            this.G_B.Controls.Add(this.label5);
            this.G_B.Controls.Add(this.label6);
            this.G_B.Controls.Add(this.T_SIDB);
            this.G_B.Controls.Add(this.T_TIDB);
            this.G_B.Controls.Add(this.label2);
            this.G_B.Controls.Add(this.T_OTB);
            this.G_B.Controls.Add(this.C_B1);
            this.G_B.Controls.Add(this.C_B2);
            this.G_B.Controls.Add(this.C_B6);
            this.G_B.Controls.Add(this.C_B3);
            this.G_B.Controls.Add(this.C_B4);
            this.G_B.Controls.Add(this.C_B5);
            this.G_B.Location = new Point(193, 105);
            this.G_B.Name = "G_B";
            this.G_B.Size = new Size(177, 182);
            this.G_B.TabIndex = 8;
            this.G_B.TabStop = false;
            this.G_B.Text = "Player B";
            this.label5.AutoSize = true;
            this.label5.Location = new Point(92, 48);
            this.label5.Name = "label5";
            this.label5.Size = new Size(28, 13);
            this.label5.TabIndex = 22;
            this.label5.Text = "SID:";
            this.label6.AutoSize = true;
            this.label6.Location = new Point(11, 48);
            this.label6.Name = "label6";
            this.label6.Size = new Size(28, 13);
            this.label6.TabIndex = 21;
            this.label6.Text = "TID:";
            this.T_SIDB.Location = new Point(121, 45);
            this.T_SIDB.Name = "T_SIDB";
            this.T_SIDB.ReadOnly = true;
            this.T_SIDB.Size = new Size(47, 20);
            this.T_SIDB.TabIndex = 20;
            this.T_TIDB.Location = new Point(40, 45);
            this.T_TIDB.Name = "T_TIDB";
            this.T_TIDB.ReadOnly = true;
            this.T_TIDB.Size = new Size(47, 20);
            this.T_TIDB.TabIndex = 19;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(6, 22);
            this.label2.Name = "label2";
            this.label2.Size = new Size(56, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "OT Name:";
            this.T_OTB.Location = new Point(68, 19);
            this.T_OTB.Name = "T_OTB";
            this.T_OTB.ReadOnly = true;
            this.T_OTB.Size = new Size(100, 20);
            this.T_OTB.TabIndex = 14;
            this.G_A.Controls.Add(this.label4);
            this.G_A.Controls.Add(this.label3);
            this.G_A.Controls.Add(this.T_SIDA);
            this.G_A.Controls.Add(this.T_TIDA);
            this.G_A.Controls.Add(this.L_TRA);
            this.G_A.Controls.Add(this.T_OTA);
            this.G_A.Controls.Add(this.C_A6);
            this.G_A.Controls.Add(this.C_A1);
            this.G_A.Controls.Add(this.C_A2);
            this.G_A.Controls.Add(this.C_A3);
            this.G_A.Controls.Add(this.C_A5);
            this.G_A.Controls.Add(this.C_A4);
            this.G_A.Location = new Point(10, 105);
            this.G_A.Name = "G_A";
            this.G_A.Size = new Size(177, 182);
            this.G_A.TabIndex = 9;
            this.G_A.TabStop = false;
            this.G_A.Text = "Player A";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(90, 50);
            this.label4.Name = "label4";
            this.label4.Size = new Size(28, 13);
            this.label4.TabIndex = 18;
            this.label4.Text = "SID:";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(9, 50);
            this.label3.Name = "label3";
            this.label3.Size = new Size(28, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "TID:";
            this.T_SIDA.Location = new Point(119, 47);
            this.T_SIDA.Name = "T_SIDA";
            this.T_SIDA.ReadOnly = true;
            this.T_SIDA.Size = new Size(47, 20);
            this.T_SIDA.TabIndex = 16;
            this.T_TIDA.Location = new Point(38, 47);
            this.T_TIDA.Name = "T_TIDA";
            this.T_TIDA.ReadOnly = true;
            this.T_TIDA.Size = new Size(47, 20);
            this.T_TIDA.TabIndex = 15;
            this.L_TRA.AutoSize = true;
            this.L_TRA.Location = new Point(6, 22);
            this.L_TRA.Name = "L_TRA";
            this.L_TRA.Size = new Size(56, 13);
            this.L_TRA.TabIndex = 14;
            this.L_TRA.Text = "OT Name:";
            this.T_OTA.Location = new Point(66, 19);
            this.T_OTA.Name = "T_OTA";
            this.T_OTA.ReadOnly = true;
            this.T_OTA.Size = new Size(100, 20);
            this.T_OTA.TabIndex = 13;
            this.label8.AutoSize = true;
            this.label8.Location = new Point(45, 48);
            this.label8.Name = "label8";
            this.label8.Size = new Size(67, 13);
            this.label8.TabIndex = 10;
            this.label8.Text = "Battle Video:";
            this.L_N.AutoSize = true;
            this.L_N.Location = new Point(77, 87);
            this.L_N.Name = "L_N";
            this.L_N.Size = new Size(50, 13);
            this.L_N.TabIndex = 11;
            this.L_N.Text = "No Data!";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(380, 294);
            base.Controls.Add(this.L_N);
            base.Controls.Add(this.label8);
            base.Controls.Add(this.G_A);
            base.Controls.Add(this.G_B);
            base.Controls.Add(this.G_D);
            base.Controls.Add(this.C_Video);
            base.Controls.Add(this.B_About);
            base.Controls.Add(this.B_Save);
            base.Controls.Add(this.B_Open);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            this.MaximizeBox = false;
            base.Name = "BattleVideoManager";
            this.Text = "Battle Video Manager";
            this.G_D.ResumeLayout(false);
            this.G_D.PerformLayout();
            this.G_B.ResumeLayout(false);
            this.G_B.PerformLayout();
            this.G_A.ResumeLayout(false);
            this.G_A.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

		public BattleVideoManager()
		{
			this.InitializeComponent();
			// L_N ("No Data!") stays hidden until updatebv meets a slot whose first uploader unit
			// is 0xFFFF.
			this.L_N.Visible = false;
			// Pairs a display name with a species number. The first entry, blank with value 0, is
			// where an unused team position lands, and updatebv hides any box left at index 0. The
			// other named entries run up to 721, and the last entry carries 722.
			Var<string, int>[] species = new Var<string, int>[]
			{
				new Var<string, int>("", 0),
				new Var<string, int>("Abomasnow", 460),
				new Var<string, int>("Abra", 63),
				new Var<string, int>("Absol", 359),
				new Var<string, int>("Accelgor", 617),
				new Var<string, int>("Aegislash", 681),
				new Var<string, int>("Aerodactyl", 142),
				new Var<string, int>("Aggron", 306),
				new Var<string, int>("Aipom", 190),
				new Var<string, int>("Alakazam", 65),
				new Var<string, int>("Alomomola", 594),
				new Var<string, int>("Altaria", 334),
				new Var<string, int>("Amaura", 698),
				new Var<string, int>("Ambipom", 424),
				new Var<string, int>("Amoonguss", 591),
				new Var<string, int>("Ampharos", 181),
				new Var<string, int>("Anorith", 347),
				new Var<string, int>("Arbok", 24),
				new Var<string, int>("Arcanine", 59),
				new Var<string, int>("Arceus", 493),
				new Var<string, int>("Archen", 566),
				new Var<string, int>("Archeops", 567),
				new Var<string, int>("Ariados", 168),
				new Var<string, int>("Armaldo", 348),
				new Var<string, int>("Aromatisse", 683),
				new Var<string, int>("Aron", 304),
				new Var<string, int>("Articuno", 144),
				new Var<string, int>("Audino", 531),
				new Var<string, int>("Aurorus", 699),
				new Var<string, int>("Avalugg", 713),
				new Var<string, int>("Axew", 610),
				new Var<string, int>("Azelf", 482),
				new Var<string, int>("Azumarill", 184),
				new Var<string, int>("Azurill", 298),
				new Var<string, int>("Bagon", 371),
				new Var<string, int>("Baltoy", 343),
				new Var<string, int>("Banette", 354),
				new Var<string, int>("Barbaracle", 689),
				new Var<string, int>("Barboach", 339),
				new Var<string, int>("Basculin", 550),
				new Var<string, int>("Bastiodon", 411),
				new Var<string, int>("Bayleef", 153),
				new Var<string, int>("Beartic", 614),
				new Var<string, int>("Beautifly", 267),
				new Var<string, int>("Beedrill", 15),
				new Var<string, int>("Beheeyem", 606),
				new Var<string, int>("Beldum", 374),
				new Var<string, int>("Bellossom", 182),
				new Var<string, int>("Bellsprout", 69),
				new Var<string, int>("Bergmite", 712),
				new Var<string, int>("Bibarel", 400),
				new Var<string, int>("Bidoof", 399),
				new Var<string, int>("Binacle", 688),
				new Var<string, int>("Bisharp", 625),
				new Var<string, int>("Blastoise", 9),
				new Var<string, int>("Blaziken", 257),
				new Var<string, int>("Blissey", 242),
				new Var<string, int>("Blitzle", 522),
				new Var<string, int>("Boldore", 525),
				new Var<string, int>("Bonsly", 438),
				new Var<string, int>("Bouffalant", 626),
				new Var<string, int>("Braixen", 654),
				new Var<string, int>("Braviary", 628),
				new Var<string, int>("Breloom", 286),
				new Var<string, int>("Bronzong", 437),
				new Var<string, int>("Bronzor", 436),
				new Var<string, int>("Budew", 406),
				new Var<string, int>("Buizel", 418),
				new Var<string, int>("Bulbasaur", 1),
				new Var<string, int>("Buneary", 427),
				new Var<string, int>("Bunnelby", 659),
				new Var<string, int>("Burmy", 412),
				new Var<string, int>("Butterfree", 12),
				new Var<string, int>("Cacnea", 331),
				new Var<string, int>("Cacturne", 332),
				new Var<string, int>("Camerupt", 323),
				new Var<string, int>("Carbink", 703),
				new Var<string, int>("Carnivine", 455),
				new Var<string, int>("Carracosta", 565),
				new Var<string, int>("Carvanha", 318),
				new Var<string, int>("Cascoon", 268),
				new Var<string, int>("Castform", 351),
				new Var<string, int>("Caterpie", 10),
				new Var<string, int>("Celebi", 251),
				new Var<string, int>("Chandelure", 609),
				new Var<string, int>("Chansey", 113),
				new Var<string, int>("Charizard", 6),
				new Var<string, int>("Charmander", 4),
				new Var<string, int>("Charmeleon", 5),
				new Var<string, int>("Chatot", 441),
				new Var<string, int>("Cherrim", 421),
				new Var<string, int>("Cherubi", 420),
				new Var<string, int>("Chesnaught", 652),
				new Var<string, int>("Chespin", 650),
				new Var<string, int>("Chikorita", 152),
				new Var<string, int>("Chimchar", 390),
				new Var<string, int>("Chimecho", 358),
				new Var<string, int>("Chinchou", 170),
				new Var<string, int>("Chingling", 433),
				new Var<string, int>("Cinccino", 573),
				new Var<string, int>("Clamperl", 366),
				new Var<string, int>("Clauncher", 692),
				new Var<string, int>("Clawitzer", 693),
				new Var<string, int>("Claydol", 344),
				new Var<string, int>("Clefable", 36),
				new Var<string, int>("Clefairy", 35),
				new Var<string, int>("Cleffa", 173),
				new Var<string, int>("Cloyster", 91),
				new Var<string, int>("Cobalion", 638),
				new Var<string, int>("Cofagrigus", 563),
				new Var<string, int>("Combee", 415),
				new Var<string, int>("Combusken", 256),
				new Var<string, int>("Conkeldurr", 534),
				new Var<string, int>("Corphish", 341),
				new Var<string, int>("Corsola", 222),
				new Var<string, int>("Cottonee", 546),
				new Var<string, int>("Cradily", 346),
				new Var<string, int>("Cranidos", 408),
				new Var<string, int>("Crawdaunt", 342),
				new Var<string, int>("Cresselia", 488),
				new Var<string, int>("Croagunk", 453),
				new Var<string, int>("Crobat", 169),
				new Var<string, int>("Croconaw", 159),
				new Var<string, int>("Crustle", 558),
				new Var<string, int>("Cryogonal", 615),
				new Var<string, int>("Cubchoo", 613),
				new Var<string, int>("Cubone", 104),
				new Var<string, int>("Cyndaquil", 155),
				new Var<string, int>("Darkrai", 491),
				new Var<string, int>("Darmanitan", 555),
				new Var<string, int>("Darumaka", 554),
				new Var<string, int>("Dedenne", 702),
				new Var<string, int>("Deerling", 585),
				new Var<string, int>("Deino", 633),
				new Var<string, int>("Delcatty", 301),
				new Var<string, int>("Delibird", 225),
				new Var<string, int>("Delphox", 655),
				new Var<string, int>("Deoxys", 386),
				new Var<string, int>("Dewgong", 87),
				new Var<string, int>("Dewott", 502),
				new Var<string, int>("Dialga", 483),
				new Var<string, int>("Diancie", 719),
				new Var<string, int>("Diggersby", 660),
				new Var<string, int>("Diglett", 50),
				new Var<string, int>("Ditto", 132),
				new Var<string, int>("Dodrio", 85),
				new Var<string, int>("Doduo", 84),
				new Var<string, int>("Donphan", 232),
				new Var<string, int>("Doublade", 680),
				new Var<string, int>("Dragalge", 691),
				new Var<string, int>("Dragonair", 148),
				new Var<string, int>("Dragonite", 149),
				new Var<string, int>("Drapion", 452),
				new Var<string, int>("Dratini", 147),
				new Var<string, int>("Drifblim", 426),
				new Var<string, int>("Drifloon", 425),
				new Var<string, int>("Drilbur", 529),
				new Var<string, int>("Drowzee", 96),
				new Var<string, int>("Druddigon", 621),
				new Var<string, int>("Ducklett", 580),
				new Var<string, int>("Dugtrio", 51),
				new Var<string, int>("Dunsparce", 206),
				new Var<string, int>("Duosion", 578),
				new Var<string, int>("Durant", 632),
				new Var<string, int>("Dusclops", 356),
				new Var<string, int>("Dusknoir", 477),
				new Var<string, int>("Duskull", 355),
				new Var<string, int>("Dustox", 269),
				new Var<string, int>("Dwebble", 557),
				new Var<string, int>("Eelektrik", 603),
				new Var<string, int>("Eelektross", 604),
				new Var<string, int>("Eevee", 133),
				new Var<string, int>("Ekans", 23),
				new Var<string, int>("Electabuzz", 125),
				new Var<string, int>("Electivire", 466),
				new Var<string, int>("Electrike", 309),
				new Var<string, int>("Electrode", 101),
				new Var<string, int>("Elekid", 239),
				new Var<string, int>("Elgyem", 605),
				new Var<string, int>("Emboar", 500),
				new Var<string, int>("Emolga", 587),
				new Var<string, int>("Empoleon", 395),
				new Var<string, int>("Entei", 244),
				new Var<string, int>("Escavalier", 589),
				new Var<string, int>("Espeon", 196),
				new Var<string, int>("Espurr", 677),
				new Var<string, int>("Excadrill", 530),
				new Var<string, int>("Exeggcute", 102),
				new Var<string, int>("Exeggutor", 103),
				new Var<string, int>("Exploud", 295),
				new Var<string, int>("Farfetch'd", 83),
				new Var<string, int>("Fearow", 22),
				new Var<string, int>("Feebas", 349),
				new Var<string, int>("Fennekin", 653),
				new Var<string, int>("Feraligatr", 160),
				new Var<string, int>("Ferroseed", 597),
				new Var<string, int>("Ferrothorn", 598),
				new Var<string, int>("Finneon", 456),
				new Var<string, int>("Flaaffy", 180),
				new Var<string, int>("Flabébé", 669),
				new Var<string, int>("Flareon", 136),
				new Var<string, int>("Fletchinder", 662),
				new Var<string, int>("Fletchling", 661),
				new Var<string, int>("Floatzel", 419),
				new Var<string, int>("Floette", 670),
				new Var<string, int>("Florges", 671),
				new Var<string, int>("Flygon", 330),
				new Var<string, int>("Foongus", 590),
				new Var<string, int>("Forretress", 205),
				new Var<string, int>("Fraxure", 611),
				new Var<string, int>("Frillish", 592),
				new Var<string, int>("Froakie", 656),
				new Var<string, int>("Frogadier", 657),
				new Var<string, int>("Froslass", 478),
				new Var<string, int>("Furfrou", 676),
				new Var<string, int>("Furret", 162),
				new Var<string, int>("Gabite", 444),
				new Var<string, int>("Gallade", 475),
				new Var<string, int>("Galvantula", 596),
				new Var<string, int>("Garbodor", 569),
				new Var<string, int>("Garchomp", 445),
				new Var<string, int>("Gardevoir", 282),
				new Var<string, int>("Gastly", 92),
				new Var<string, int>("Gastrodon", 423),
				new Var<string, int>("Genesect", 649),
				new Var<string, int>("Gengar", 94),
				new Var<string, int>("Geodude", 74),
				new Var<string, int>("Gible", 443),
				new Var<string, int>("Gigalith", 526),
				new Var<string, int>("Girafarig", 203),
				new Var<string, int>("Giratina", 487),
				new Var<string, int>("Glaceon", 471),
				new Var<string, int>("Glalie", 362),
				new Var<string, int>("Glameow", 431),
				new Var<string, int>("Gligar", 207),
				new Var<string, int>("Gliscor", 472),
				new Var<string, int>("Gloom", 44),
				new Var<string, int>("Gogoat", 673),
				new Var<string, int>("Golbat", 42),
				new Var<string, int>("Goldeen", 118),
				new Var<string, int>("Golduck", 55),
				new Var<string, int>("Golem", 76),
				new Var<string, int>("Golett", 622),
				new Var<string, int>("Golurk", 623),
				new Var<string, int>("Goodra", 706),
				new Var<string, int>("Goomy", 704),
				new Var<string, int>("Gorebyss", 368),
				new Var<string, int>("Gothita", 574),
				new Var<string, int>("Gothitelle", 576),
				new Var<string, int>("Gothorita", 575),
				new Var<string, int>("Gourgeist", 711),
				new Var<string, int>("Granbull", 210),
				new Var<string, int>("Graveler", 75),
				new Var<string, int>("Greninja", 658),
				new Var<string, int>("Grimer", 88),
				new Var<string, int>("Grotle", 388),
				new Var<string, int>("Groudon", 383),
				new Var<string, int>("Grovyle", 253),
				new Var<string, int>("Growlithe", 58),
				new Var<string, int>("Grumpig", 326),
				new Var<string, int>("Gulpin", 316),
				new Var<string, int>("Gurdurr", 533),
				new Var<string, int>("Gyarados", 130),
				new Var<string, int>("Happiny", 440),
				new Var<string, int>("Hariyama", 297),
				new Var<string, int>("Haunter", 93),
				new Var<string, int>("Hawlucha", 701),
				new Var<string, int>("Haxorus", 612),
				new Var<string, int>("Heatmor", 631),
				new Var<string, int>("Heatran", 485),
				new Var<string, int>("Heliolisk", 695),
				new Var<string, int>("Helioptile", 694),
				new Var<string, int>("Heracross", 214),
				new Var<string, int>("Herdier", 507),
				new Var<string, int>("Hippopotas", 449),
				new Var<string, int>("Hippowdon", 450),
				new Var<string, int>("Hitmonchan", 107),
				new Var<string, int>("Hitmonlee", 106),
				new Var<string, int>("Hitmontop", 237),
				new Var<string, int>("Honchkrow", 430),
				new Var<string, int>("Honedge", 679),
				new Var<string, int>("Ho-Oh", 250),
				new Var<string, int>("Hoopa", 720),
				new Var<string, int>("Hoothoot", 163),
				new Var<string, int>("Hoppip", 187),
				new Var<string, int>("Horsea", 116),
				new Var<string, int>("Houndoom", 229),
				new Var<string, int>("Houndour", 228),
				new Var<string, int>("Huntail", 367),
				new Var<string, int>("Hydreigon", 635),
				new Var<string, int>("Hypno", 97),
				new Var<string, int>("Igglybuff", 174),
				new Var<string, int>("Illumise", 314),
				new Var<string, int>("Infernape", 392),
				new Var<string, int>("Inkay", 686),
				new Var<string, int>("Ivysaur", 2),
				new Var<string, int>("Jellicent", 593),
				new Var<string, int>("Jigglypuff", 39),
				new Var<string, int>("Jirachi", 385),
				new Var<string, int>("Jolteon", 135),
				new Var<string, int>("Joltik", 595),
				new Var<string, int>("Jumpluff", 189),
				new Var<string, int>("Jynx", 124),
				new Var<string, int>("Kabuto", 140),
				new Var<string, int>("Kabutops", 141),
				new Var<string, int>("Kadabra", 64),
				new Var<string, int>("Kakuna", 14),
				new Var<string, int>("Kangaskhan", 115),
				new Var<string, int>("Karrablast", 588),
				new Var<string, int>("Kecleon", 352),
				new Var<string, int>("Keldeo", 647),
				new Var<string, int>("Kingdra", 230),
				new Var<string, int>("Kingler", 99),
				new Var<string, int>("Kirlia", 281),
				new Var<string, int>("Klang", 600),
				new Var<string, int>("Klefki", 707),
				new Var<string, int>("Klink", 599),
				new Var<string, int>("Klinklang", 601),
				new Var<string, int>("Koffing", 109),
				new Var<string, int>("Krabby", 98),
				new Var<string, int>("Kricketot", 401),
				new Var<string, int>("Kricketune", 402),
				new Var<string, int>("Krokorok", 552),
				new Var<string, int>("Krookodile", 553),
				new Var<string, int>("Kyogre", 382),
				new Var<string, int>("Kyurem", 646),
				new Var<string, int>("Lairon", 305),
				new Var<string, int>("Lampent", 608),
				new Var<string, int>("Landorus", 645),
				new Var<string, int>("Lanturn", 171),
				new Var<string, int>("Lapras", 131),
				new Var<string, int>("Larvesta", 636),
				new Var<string, int>("Larvitar", 246),
				new Var<string, int>("Latias", 380),
				new Var<string, int>("Latios", 381),
				new Var<string, int>("Leafeon", 470),
				new Var<string, int>("Leavanny", 542),
				new Var<string, int>("Ledian", 166),
				new Var<string, int>("Ledyba", 165),
				new Var<string, int>("Lickilicky", 463),
				new Var<string, int>("Lickitung", 108),
				new Var<string, int>("Liepard", 510),
				new Var<string, int>("Lileep", 345),
				new Var<string, int>("Lilligant", 549),
				new Var<string, int>("Lillipup", 506),
				new Var<string, int>("Linoone", 264),
				new Var<string, int>("Litleo", 667),
				new Var<string, int>("Litwick", 607),
				new Var<string, int>("Lombre", 271),
				new Var<string, int>("Lopunny", 428),
				new Var<string, int>("Lotad", 270),
				new Var<string, int>("Loudred", 294),
				new Var<string, int>("Lucario", 448),
				new Var<string, int>("Ludicolo", 272),
				new Var<string, int>("Lugia", 249),
				new Var<string, int>("Lumineon", 457),
				new Var<string, int>("Lunatone", 337),
				new Var<string, int>("Luvdisc", 370),
				new Var<string, int>("Luxio", 404),
				new Var<string, int>("Luxray", 405),
				new Var<string, int>("Machamp", 68),
				new Var<string, int>("Machoke", 67),
				new Var<string, int>("Machop", 66),
				new Var<string, int>("Magby", 240),
				new Var<string, int>("Magcargo", 219),
				new Var<string, int>("Magikarp", 129),
				new Var<string, int>("Magmar", 126),
				new Var<string, int>("Magmortar", 467),
				new Var<string, int>("Magnemite", 81),
				new Var<string, int>("Magneton", 82),
				new Var<string, int>("Magnezone", 462),
				new Var<string, int>("Makuhita", 296),
				new Var<string, int>("Malamar", 687),
				new Var<string, int>("Mamoswine", 473),
				new Var<string, int>("Manaphy", 490),
				new Var<string, int>("Mandibuzz", 630),
				new Var<string, int>("Manectric", 310),
				new Var<string, int>("Mankey", 56),
				new Var<string, int>("Mantine", 226),
				new Var<string, int>("Mantyke", 458),
				new Var<string, int>("Maractus", 556),
				new Var<string, int>("Mareep", 179),
				new Var<string, int>("Marill", 183),
				new Var<string, int>("Marowak", 105),
				new Var<string, int>("Marshtomp", 259),
				new Var<string, int>("Masquerain", 284),
				new Var<string, int>("Mawile", 303),
				new Var<string, int>("Medicham", 308),
				new Var<string, int>("Meditite", 307),
				new Var<string, int>("Meganium", 154),
				new Var<string, int>("Meloetta", 648),
				new Var<string, int>("Meowstic", 678),
				new Var<string, int>("Meowth", 52),
				new Var<string, int>("Mesprit", 481),
				new Var<string, int>("Metagross", 376),
				new Var<string, int>("Metang", 375),
				new Var<string, int>("Metapod", 11),
				new Var<string, int>("Mew", 151),
				new Var<string, int>("Mewtwo", 150),
				new Var<string, int>("Mienfoo", 619),
				new Var<string, int>("Mienshao", 620),
				new Var<string, int>("Mightyena", 262),
				new Var<string, int>("Milotic", 350),
				new Var<string, int>("Miltank", 241),
				new Var<string, int>("Mime Jr.", 439),
				new Var<string, int>("Minccino", 572),
				new Var<string, int>("Minun", 312),
				new Var<string, int>("Misdreavus", 200),
				new Var<string, int>("Mismagius", 429),
				new Var<string, int>("Moltres", 146),
				new Var<string, int>("Monferno", 391),
				new Var<string, int>("Mothim", 414),
				new Var<string, int>("Mr. Mime", 122),
				new Var<string, int>("Mudkip", 258),
				new Var<string, int>("Muk", 89),
				new Var<string, int>("Munchlax", 446),
				new Var<string, int>("Munna", 517),
				new Var<string, int>("Murkrow", 198),
				new Var<string, int>("Musharna", 518),
				new Var<string, int>("Natu", 177),
				new Var<string, int>("Nidoking", 34),
				new Var<string, int>("Nidoqueen", 31),
				new Var<string, int>("Nidoran♀", 29),
				new Var<string, int>("Nidoran♂", 32),
				new Var<string, int>("Nidorina", 30),
				new Var<string, int>("Nidorino", 33),
				new Var<string, int>("Nincada", 290),
				new Var<string, int>("Ninetales", 38),
				new Var<string, int>("Ninjask", 291),
				new Var<string, int>("Noctowl", 164),
				new Var<string, int>("Noibat", 714),
				new Var<string, int>("Noivern", 715),
				new Var<string, int>("Nosepass", 299),
				new Var<string, int>("Numel", 322),
				new Var<string, int>("Nuzleaf", 274),
				new Var<string, int>("Octillery", 224),
				new Var<string, int>("Oddish", 43),
				new Var<string, int>("Omanyte", 138),
				new Var<string, int>("Omastar", 139),
				new Var<string, int>("Onix", 95),
				new Var<string, int>("Oshawott", 501),
				new Var<string, int>("Pachirisu", 417),
				new Var<string, int>("Palkia", 484),
				new Var<string, int>("Palpitoad", 536),
				new Var<string, int>("Pancham", 674),
				new Var<string, int>("Pangoro", 675),
				new Var<string, int>("Panpour", 515),
				new Var<string, int>("Pansage", 511),
				new Var<string, int>("Pansear", 513),
				new Var<string, int>("Paras", 46),
				new Var<string, int>("Parasect", 47),
				new Var<string, int>("Patrat", 504),
				new Var<string, int>("Pawniard", 624),
				new Var<string, int>("Pelipper", 279),
				new Var<string, int>("Persian", 53),
				new Var<string, int>("Petilil", 548),
				new Var<string, int>("Phanpy", 231),
				new Var<string, int>("Phantump", 708),
				new Var<string, int>("Phione", 489),
				new Var<string, int>("Pichu", 172),
				new Var<string, int>("Pidgeot", 18),
				new Var<string, int>("Pidgeotto", 17),
				new Var<string, int>("Pidgey", 16),
				new Var<string, int>("Pidove", 519),
				new Var<string, int>("Pignite", 499),
				new Var<string, int>("Pikachu", 25),
				new Var<string, int>("Piloswine", 221),
				new Var<string, int>("Pineco", 204),
				new Var<string, int>("Pinsir", 127),
				new Var<string, int>("Piplup", 393),
				new Var<string, int>("Plusle", 311),
				new Var<string, int>("Politoed", 186),
				new Var<string, int>("Poliwag", 60),
				new Var<string, int>("Poliwhirl", 61),
				new Var<string, int>("Poliwrath", 62),
				new Var<string, int>("Ponyta", 77),
				new Var<string, int>("Poochyena", 261),
				new Var<string, int>("Porygon", 137),
				new Var<string, int>("Porygon2", 233),
				new Var<string, int>("Porygon-Z", 474),
				new Var<string, int>("Primeape", 57),
				new Var<string, int>("Prinplup", 394),
				new Var<string, int>("Probopass", 476),
				new Var<string, int>("Psyduck", 54),
				new Var<string, int>("Pumpkaboo", 710),
				new Var<string, int>("Pupitar", 247),
				new Var<string, int>("Purrloin", 509),
				new Var<string, int>("Purugly", 432),
				new Var<string, int>("Pyroar", 668),
				new Var<string, int>("Quagsire", 195),
				new Var<string, int>("Quilava", 156),
				new Var<string, int>("Quilladin", 651),
				new Var<string, int>("Qwilfish", 211),
				new Var<string, int>("Raichu", 26),
				new Var<string, int>("Raikou", 243),
				new Var<string, int>("Ralts", 280),
				new Var<string, int>("Rampardos", 409),
				new Var<string, int>("Rapidash", 78),
				new Var<string, int>("Raticate", 20),
				new Var<string, int>("Rattata", 19),
				new Var<string, int>("Rayquaza", 384),
				new Var<string, int>("Regice", 378),
				new Var<string, int>("Regigigas", 486),
				new Var<string, int>("Regirock", 377),
				new Var<string, int>("Registeel", 379),
				new Var<string, int>("Relicanth", 369),
				new Var<string, int>("Remoraid", 223),
				new Var<string, int>("Reshiram", 643),
				new Var<string, int>("Reuniclus", 579),
				new Var<string, int>("Rhydon", 112),
				new Var<string, int>("Rhyhorn", 111),
				new Var<string, int>("Rhyperior", 464),
				new Var<string, int>("Riolu", 447),
				new Var<string, int>("Roggenrola", 524),
				new Var<string, int>("Roselia", 315),
				new Var<string, int>("Roserade", 407),
				new Var<string, int>("Rotom", 479),
				new Var<string, int>("Rufflet", 627),
				new Var<string, int>("Sableye", 302),
				new Var<string, int>("Salamence", 373),
				new Var<string, int>("Samurott", 503),
				new Var<string, int>("Sandile", 551),
				new Var<string, int>("Sandshrew", 27),
				new Var<string, int>("Sandslash", 28),
				new Var<string, int>("Sawk", 539),
				new Var<string, int>("Sawsbuck", 586),
				new Var<string, int>("Scatterbug", 664),
				new Var<string, int>("Sceptile", 254),
				new Var<string, int>("Scizor", 212),
				new Var<string, int>("Scolipede", 545),
				new Var<string, int>("Scrafty", 560),
				new Var<string, int>("Scraggy", 559),
				new Var<string, int>("Scyther", 123),
				new Var<string, int>("Seadra", 117),
				new Var<string, int>("Seaking", 119),
				new Var<string, int>("Sealeo", 364),
				new Var<string, int>("Seedot", 273),
				new Var<string, int>("Seel", 86),
				new Var<string, int>("Seismitoad", 537),
				new Var<string, int>("Sentret", 161),
				new Var<string, int>("Serperior", 497),
				new Var<string, int>("Servine", 496),
				new Var<string, int>("Seviper", 336),
				new Var<string, int>("Sewaddle", 540),
				new Var<string, int>("Sharpedo", 319),
				new Var<string, int>("Shaymin", 492),
				new Var<string, int>("Shedinja", 292),
				new Var<string, int>("Shelgon", 372),
				new Var<string, int>("Shellder", 90),
				new Var<string, int>("Shellos", 422),
				new Var<string, int>("Shelmet", 616),
				new Var<string, int>("Shieldon", 410),
				new Var<string, int>("Shiftry", 275),
				new Var<string, int>("Shinx", 403),
				new Var<string, int>("Shroomish", 285),
				new Var<string, int>("Shuckle", 213),
				new Var<string, int>("Shuppet", 353),
				new Var<string, int>("Sigilyph", 561),
				new Var<string, int>("Silcoon", 266),
				new Var<string, int>("Simipour", 516),
				new Var<string, int>("Simisage", 512),
				new Var<string, int>("Simisear", 514),
				new Var<string, int>("Skarmory", 227),
				new Var<string, int>("Skiddo", 672),
				new Var<string, int>("Skiploom", 188),
				new Var<string, int>("Skitty", 300),
				new Var<string, int>("Skorupi", 451),
				new Var<string, int>("Skrelp", 690),
				new Var<string, int>("Skuntank", 435),
				new Var<string, int>("Slaking", 289),
				new Var<string, int>("Slakoth", 287),
				new Var<string, int>("Sliggoo", 705),
				new Var<string, int>("Slowbro", 80),
				new Var<string, int>("Slowking", 199),
				new Var<string, int>("Slowpoke", 79),
				new Var<string, int>("Slugma", 218),
				new Var<string, int>("Slurpuff", 685),
				new Var<string, int>("Smeargle", 235),
				new Var<string, int>("Smoochum", 238),
				new Var<string, int>("Sneasel", 215),
				new Var<string, int>("Snivy", 495),
				new Var<string, int>("Snorlax", 143),
				new Var<string, int>("Snorunt", 361),
				new Var<string, int>("Snover", 459),
				new Var<string, int>("Snubbull", 209),
				new Var<string, int>("Solosis", 577),
				new Var<string, int>("Solrock", 338),
				new Var<string, int>("Spearow", 21),
				new Var<string, int>("Spewpa", 665),
				new Var<string, int>("Spheal", 363),
				new Var<string, int>("Spinarak", 167),
				new Var<string, int>("Spinda", 327),
				new Var<string, int>("Spiritomb", 442),
				new Var<string, int>("Spoink", 325),
				new Var<string, int>("Spritzee", 682),
				new Var<string, int>("Squirtle", 7),
				new Var<string, int>("Stantler", 234),
				new Var<string, int>("Staraptor", 398),
				new Var<string, int>("Staravia", 397),
				new Var<string, int>("Starly", 396),
				new Var<string, int>("Starmie", 121),
				new Var<string, int>("Staryu", 120),
				new Var<string, int>("Steelix", 208),
				new Var<string, int>("Stoutland", 508),
				new Var<string, int>("Stunfisk", 618),
				new Var<string, int>("Stunky", 434),
				new Var<string, int>("Sudowoodo", 185),
				new Var<string, int>("Suicune", 245),
				new Var<string, int>("Sunflora", 192),
				new Var<string, int>("Sunkern", 191),
				new Var<string, int>("Surskit", 283),
				new Var<string, int>("Swablu", 333),
				new Var<string, int>("Swadloon", 541),
				new Var<string, int>("Swalot", 317),
				new Var<string, int>("Swampert", 260),
				new Var<string, int>("Swanna", 581),
				new Var<string, int>("Swellow", 277),
				new Var<string, int>("Swinub", 220),
				new Var<string, int>("Swirlix", 684),
				new Var<string, int>("Swoobat", 528),
				new Var<string, int>("Sylveon", 700),
				new Var<string, int>("Taillow", 276),
				new Var<string, int>("Talonflame", 663),
				new Var<string, int>("Tangela", 114),
				new Var<string, int>("Tangrowth", 465),
				new Var<string, int>("Tauros", 128),
				new Var<string, int>("Teddiursa", 216),
				new Var<string, int>("Tentacool", 72),
				new Var<string, int>("Tentacruel", 73),
				new Var<string, int>("Tepig", 498),
				new Var<string, int>("Terrakion", 639),
				new Var<string, int>("Throh", 538),
				new Var<string, int>("Thundurus", 642),
				new Var<string, int>("Timburr", 532),
				new Var<string, int>("Tirtouga", 564),
				new Var<string, int>("Togekiss", 468),
				new Var<string, int>("Togepi", 175),
				new Var<string, int>("Togetic", 176),
				new Var<string, int>("Torchic", 255),
				new Var<string, int>("Torkoal", 324),
				new Var<string, int>("Tornadus", 641),
				new Var<string, int>("Torterra", 389),
				new Var<string, int>("Totodile", 158),
				new Var<string, int>("Toxicroak", 454),
				new Var<string, int>("Tranquill", 520),
				new Var<string, int>("Trapinch", 328),
				new Var<string, int>("Treecko", 252),
				new Var<string, int>("Trevenant", 709),
				new Var<string, int>("Tropius", 357),
				new Var<string, int>("Trubbish", 568),
				new Var<string, int>("Turtwig", 387),
				new Var<string, int>("Tympole", 535),
				new Var<string, int>("Tynamo", 602),
				new Var<string, int>("Typhlosion", 157),
				new Var<string, int>("Tyranitar", 248),
				new Var<string, int>("Tyrantrum", 697),
				new Var<string, int>("Tyrogue", 236),
				new Var<string, int>("Tyrunt", 696),
				new Var<string, int>("Umbreon", 197),
				new Var<string, int>("Unfezant", 521),
				new Var<string, int>("Unown", 201),
				new Var<string, int>("Ursaring", 217),
				new Var<string, int>("Uxie", 480),
				new Var<string, int>("Vanillish", 583),
				new Var<string, int>("Vanillite", 582),
				new Var<string, int>("Vanilluxe", 584),
				new Var<string, int>("Vaporeon", 134),
				new Var<string, int>("Venipede", 543),
				new Var<string, int>("Venomoth", 49),
				new Var<string, int>("Venonat", 48),
				new Var<string, int>("Venusaur", 3),
				new Var<string, int>("Vespiquen", 416),
				new Var<string, int>("Vibrava", 329),
				new Var<string, int>("Victini", 494),
				new Var<string, int>("Victreebel", 71),
				new Var<string, int>("Vigoroth", 288),
				new Var<string, int>("Vileplume", 45),
				new Var<string, int>("Virizion", 640),
				new Var<string, int>("Vivillon", 666),
				new Var<string, int>("Volbeat", 313),
				new Var<string, int>("Volcanion", 721),
				new Var<string, int>("Volcarona", 637),
				new Var<string, int>("Voltorb", 100),
				new Var<string, int>("Vullaby", 629),
				new Var<string, int>("Vulpix", 37),
				new Var<string, int>("Wailmer", 320),
				new Var<string, int>("Wailord", 321),
				new Var<string, int>("Walrein", 365),
				new Var<string, int>("Wartortle", 8),
				new Var<string, int>("Watchog", 505),
				new Var<string, int>("Weavile", 461),
				new Var<string, int>("Weedle", 13),
				new Var<string, int>("Weepinbell", 70),
				new Var<string, int>("Weezing", 110),
				new Var<string, int>("Whimsicott", 547),
				new Var<string, int>("Whirlipede", 544),
				new Var<string, int>("Whiscash", 340),
				new Var<string, int>("Whismur", 293),
				new Var<string, int>("Wigglytuff", 40),
				new Var<string, int>("Wingull", 278),
				new Var<string, int>("Wobbuffet", 202),
				new Var<string, int>("Woobat", 527),
				new Var<string, int>("Wooper", 194),
				new Var<string, int>("Wormadam", 413),
				new Var<string, int>("Wurmple", 265),
				new Var<string, int>("Wynaut", 360),
				new Var<string, int>("Xatu", 178),
				new Var<string, int>("Xerneas", 716),
				new Var<string, int>("Yamask", 562),
				new Var<string, int>("Yanma", 193),
				new Var<string, int>("Yanmega", 469),
				new Var<string, int>("Yveltal", 717),
				new Var<string, int>("Zangoose", 335),
				new Var<string, int>("Zapdos", 145),
				new Var<string, int>("Zebstrika", 523),
				new Var<string, int>("Zekrom", 644),
				new Var<string, int>("Zigzagoon", 263),
				new Var<string, int>("Zoroark", 571),
				new Var<string, int>("Zorua", 570),
				new Var<string, int>("Zubat", 41),
				new Var<string, int>("Zweilous", 634),
				new Var<string, int>("Zygarde", 718),
				new Var<string, int>("-???-", 722)
			};

			// Each box gets its own BindingSource over the same array, so each keeps its own
			// current position. If all twelve shared one source, they would move together. Text is
			// what the box displays, and Value is what SelectedValue is matched against in
			// updatebv.
			foreach (ComboBox comboBox in this.cbtable())
			{
				comboBox.DataSource = new BindingSource(species, null);
				comboBox.DisplayMember = "Text";
				comboBox.ValueMember = "Value";
			}
		}

		/// <summary>
		/// Reads a little-endian UTF-16 string that starts at byte o of slot v, from either the raw
		/// videos array or the decrypted data array. As a side effect it sets savfilter and the
		/// visibility of both player groups. updatebv calls it three times, once for the uploader
		/// and once for each trainer name, so the last of those calls decides both settings.
		/// </summary>
		private string bytes2text(byte[,] videos, int v, int o)
		{
			// A first unit of 0xFFFF marks an empty slot. The Save dialog then offers only .sav,
			// and the player groups are hidden.
			if (videos[v, o] + 256 * videos[v, o + 1] == 65535)
			{
				this.savfilter = "Save File|*.sav";
				this.G_A.Visible = false;
				this.G_B.Visible = false;
				return "No Video";
			}
			else if (videos[v, o] + 256 * videos[v, o + 1] == 0)
			{
				this.savfilter = "Save File|*.sav|Battle Video|*.ebv";
				this.G_A.Visible = true;
				this.G_B.Visible = true;
				return "Self";
			}
			else
			{
				this.savfilter = "Save File|*.sav|Battle Video|*.ebv";
				this.G_A.Visible = true;
				this.G_B.Visible = true;
				// Each character is one 16-bit unit, low byte first. For example, bytes 41 00 42
				// 00 FF FF yield "AB".
				string text = ((char)(videos[v, o] + 256 * videos[v, o + 1])).ToString();
				// Reads at most 13 units in total, covering bytes o through o+25. A string with no
				// 0xFFFF among them is cut at 13 characters.
				for (int i = 1; i <= 12; i++)
				{
					// A 0xFFFF unit after the first one ends the string and is not included in it.
					if (videos[v, o + 2 * i] + 256 * videos[v, o + 2 * i + 1] == 65535)
					{
						return text;
					}
					text += ((char)(videos[v, o + 2 * i] + 256 * videos[v, o + 2 * i + 1])).ToString();
				}
				return text;
			}
		}

		/// <summary>
		/// Keeps buff as input and copies the four raw slots out of it. It relies on b2w2 having
		/// been set by open before this call.
		/// </summary>
		private void loadsav(byte[] buff)
		{
			// input refers to the very array File.ReadAllBytes returned. writevideos patches it in
			// place, and save writes it out whole.
			this.input = buff;
			// offset must be set before the copy loop, because it decides where each slot is read
			// from. It depends on b2w2, which open sets just before calling this method.
			this.offset = this.getoffset(this.b2w2);
			this.B_Save.Enabled = true;
			this.C_Video.Enabled = true;
			this.openfilter = "Save File|*.sav|Battle Video|*.ebv";
			this.savfilter = "Save File|*.sav|Battle Video|*.ebv";
			this.G_A.Enabled = true;
			this.G_B.Enabled = true;
			this.G_D.Enabled = true;
			// Each slot is 6308 bytes, the exact size open requires of an .ebv file. Slot bytes
			// and .ebv bytes therefore line up one to one.
			for (int i = 0; i < 4; i++)
			{
				for (int j = 0; j < 6308; j++)
				{
					this.videos[i, j] = buff[this.offset[i] + j];
				}
			}
			// Setting the index raises SelectedIndexChanged, and so changevideo, only when the
			// index actually changes, as it does from -1 on the first load. The explicit updatebv
			// call covers reloading a save while slot 0 is already selected.
			this.C_Video.SelectedIndex = 0;
			this.updatebv();
		}

		/// <summary>
		/// Replaces only the slot chosen in C_Video. The other three slots, and input, stay
		/// unchanged until writevideos copies all four back. open has already checked the length
		/// (6308) and that a slot is selected.
		/// </summary>
		private void loadebv(byte[] ebv)
		{
			int selectedIndex = this.C_Video.SelectedIndex;
			// Returns the same table loadsav stored, since b2w2 changes only when a .sav is
			// opened.
			this.offset = this.getoffset(this.b2w2);
			for (int i = 0; i < 6308; i++)
			{
				this.videos[selectedIndex, i] = ebv[i];
			}
			this.updatebv();
		}

		/// <summary>
		/// Steps a rand32 state backwards. Multiplying by 4005161829 undoes the multiply by
		/// 1103515245 modulo 2^32, and adding 171270561 undoes the +24691, so revr32(rand32(s))
		/// equals s for every s. getorigin relies on this to walk back from a found state.
		/// </summary>
		private uint revr32(uint seed)
		{
			seed *= 4005161829u;
			seed += 171270561u;
			return seed & uint.MaxValue;
		}

		/// <summary>
		/// One step of a 32-bit linear congruential generator. In C#'s default unchecked context,
		/// the multiply and add wrap modulo 2^32. Callers use only the high 16 bits of each state
		/// as keystream.
		/// </summary>
		private uint rand32(uint seed)
		{
			seed *= 1103515245u;
			seed += 24691u;
			return seed & uint.MaxValue;
		}

		/// <summary>
		/// Recovers the seed for slot v from five 16-bit words at bytes 204..213 whose plain values
		/// are fixed. key1 gives the top half of one state, so only its low 16 bits are unknown.
		/// The loop tries all 65536 candidates and accepts the first whose next four outputs match
		/// key2..key5. That is 64 bits of checks against 16 bits of guess.
		/// </summary>
		private uint getorigin(int v)
		{
			// Each word is XORed with its expected plain value. What remains is the keystream
			// word, which is rand32 output shifted right by 16. For example, key1 holds the high
			// half of the state used for the word at 204.
			uint key1 = (uint)(this.videos[v, 204] + (this.videos[v, 205] << 8) ^ 35173);
			uint key2 = (uint)(this.videos[v, 206] + (this.videos[v, 207] << 8) ^ 27655);
			uint key3 = (uint)(this.videos[v, 208] + (this.videos[v, 209] << 8) ^ 35685);
			uint key4 = (uint)(this.videos[v, 210] + (this.videos[v, 211] << 8) ^ 23896);
			uint key5 = (uint)(this.videos[v, 212] + (this.videos[v, 213] << 8) ^ 40643);
			// The counter is a uint bounded by 65536, so the loop ends after one full pass even
			// when no candidate matches.
			for (uint low = 0u; low < 65536u; low++)
			{
				// For example, if key1 is 0x1234, candidates run from 0x12340000 through
				// 0x1234FFFF.
				uint state = (key1 << 16) + low;
				// Each condition recomputes the chain from state. Because && short-circuits, most
				// candidates cost only the first rand32 call.
				if (this.rand32(state) >> 16 == key2 && this.rand32(this.rand32(state)) >> 16 == key3 && this.rand32(this.rand32(this.rand32(state))) >> 16 == key4 && this.rand32(this.rand32(this.rand32(this.rand32(state)))) >> 16 == key5)
				{
					// state is the one that produced the word at 204, the fifth word after offset
					// 196. Five reverse steps give the state decryptdata starts from, because it
					// steps once before decrypting the first word.
					return this.revr32(this.revr32(this.revr32(this.revr32(this.revr32(state)))));
				}
			}
			// Reached only when no candidate matches. The caller still gets 0 and decrypts from
			// that seed.
			MessageBox.Show("Decryption Error", "Error");
			return 0u;
		}

		/// <summary>
		/// Decrypts bytes 196..6307 of the given slot into data[slot, 0..6111], so data index k
		/// comes from videos index 196 + k. An empty slot, whose first word is 0xFFFF, leaves the
		/// old contents of data unchanged.
		/// </summary>
		private void decryptdata(int v)
		{
			// Uses the same emptiness test as bytes2text: the uploader's first unit equal to
			// 0xFFFF.
			if (this.videos[v, 0] + this.videos[v, 1] * 256 != 65535)
			{
				uint state = this.getorigin(v);
				// 6112 bytes is 3056 words, running from byte 196 to byte 6307, the last byte of
				// the slot.
				for (int i = 0; i < 6112; i += 2)
				{
					// Words are little-endian. For example, bytes 34 12 form 0x1234.
					uint word = (uint)(this.videos[v, 196 + i] + (this.videos[v, 196 + i + 1] << 8));
					// The state advances before each word, so the first word at 196 uses
					// rand32(seed), not the seed itself.
					state = this.rand32(state);
					// Only the high 16 bits of the state form the key. For example, data index
					// 5836 (player A's name) comes from videos index 6032.
					uint plain = state >> 16 ^ word;
					this.data[v, i] = (byte)(plain & 255u);
					this.data[v, i + 1] = (byte)(plain >> 8);
				}
			}
		}

		/// <summary>
		/// For each of the four slots, writes the raw bytes back into input, then rebuilds three
		/// checksums and the trailer. The order matters: each later checksum covers bytes written
		/// before it. input must already hold a loaded save, since offset and input both come from
		/// loadsav.
		/// </summary>
		private void writevideos()
		{
			for (int i = 0; i < 4; i++)
			{
				// Copies 6304 bytes, not 6308, because bytes 6304..6307 are rebuilt from the
				// checksum just below.
				for (int j = 0; j < 6304; j++)
				{
					this.input[this.offset[i] + j] = this.videos[i, j];
				}
				// CRC over the first 6108 decrypted bytes of this slot, stored little-endian at
				// 6304. It reads data, not videos, so the slot is decrypted first.
				this.decryptdata(i);
				// ccitt reads data[i, 0..6107], which maps to videos 196..6303. That is the whole
				// encrypted area up to where this checksum is stored.
				ushort crc = this.ccitt(this.data, i);
				this.input[this.offset[i] + 6304] = (byte)(crc & 255);
				this.input[this.offset[i] + 6305] = (byte)(crc >> 8 & 255);
				this.input[this.offset[i] + 6306] = 0;
				this.input[this.offset[i] + 6307] = 0;
				// Bytes 6308 and 6309 lie past the 6308 bytes that loadsav copies into videos.
				// They are written only in input, inside the gap before the next slot.
				this.input[this.offset[i] + 6308] = 1;
				this.input[this.offset[i] + 6309] = 0;
				// Taken after the first checksum and bytes 6304..6307 are in place, so the second
				// checksum covers them too.
				byte[] block = new byte[6308];
				for (int k = 0; k < 6308; k++)
				{
					block[k] = this.input[this.offset[i] + k];
				}
				// The block checksum is stored at 6310..6311 and again at 6400..6401.
				ushort blockCrc = this.ccitt2(block);
				this.input[this.offset[i] + 6310] = (byte)(blockCrc & 255);
				this.input[this.offset[i] + 6311] = (byte)(blockCrc >> 8 & 255);
				// Fills the 88 bytes from 6312 through 6399 with 0xFF, so the footer starts right
				// after.
				for (int l = 0; l < 88; l++)
				{
					this.input[this.offset[i] + 6312 + l] = byte.MaxValue;
				}
				// The footer from 6400 to 6417 is a fixed pattern, apart from the repeated block
				// checksum in its first two bytes.
				this.input[this.offset[i] + 6400] = (byte)(blockCrc & 255);
				this.input[this.offset[i] + 6401] = (byte)(blockCrc >> 8 & 255);
				this.input[this.offset[i] + 6402] = 0;
				this.input[this.offset[i] + 6403] = 0;
				this.input[this.offset[i] + 6404] = 1;
				this.input[this.offset[i] + 6405] = 0;
				this.input[this.offset[i] + 6406] = 0;
				this.input[this.offset[i] + 6407] = 0;
				this.input[this.offset[i] + 6408] = 20;
				this.input[this.offset[i] + 6409] = 25;
				this.input[this.offset[i] + 6410] = 0;
				this.input[this.offset[i] + 6411] = 0;
				this.input[this.offset[i] + 6412] = 39;
				this.input[this.offset[i] + 6413] = 53;
				this.input[this.offset[i] + 6414] = 5;
				this.input[this.offset[i] + 6415] = 49;
				this.input[this.offset[i] + 6416] = 0;
				this.input[this.offset[i] + 6417] = 0;
				// Holds the same four bytes as 6400..6403: the block checksum low byte first, then
				// two zeros.
				byte[] footer = new byte[]
				{
					(byte)(blockCrc & 255),
					(byte)(blockCrc >> 8 & 255),
					0,
					0
				};
				ushort footerCrc = this.ccitt2(footer);
				// The last byte written is offset+6419. That fits inside the slot spacing of both
				// layouts (6656 and 8192), so no slot's trailer reaches the next slot.
				this.input[this.offset[i] + 6418] = (byte)(footerCrc & 255);
				this.input[this.offset[i] + 6419] = (byte)(footerCrc >> 8 & 255);
			}
		}

		/// <summary>
		/// Refreshes every field from the slot chosen in C_Video. The uploader, species, video
		/// number and facility are read from videos, since they lie before the encrypted area at
		/// 196. The trainer names and IDs are read from data after decryption.
		/// </summary>
		private void updatebv()
		{
			// SelectedIndex 0..3 indexes the slots directly. "Native" is slot 0, and the three
			// download entries are slots 1..3.
			int selectedIndex = this.C_Video.SelectedIndex;
			this.T_Uploader.Text = this.bytes2text(this.videos, selectedIndex, 0);
			ComboBox[] boxes = this.cbtable();
			// Depends on bytes2text returning exactly "No Video" for an empty slot.
			if (this.T_Uploader.Text != "No Video")
			{
				this.G_A.Visible = true;
				this.G_B.Visible = true;
				this.G_D.Visible = true;
				this.L_N.Visible = false;
				// Must run before the data reads below; otherwise they would show whatever was
				// last decrypted for this slot.
				this.decryptdata(selectedIndex);
				for (int i = 0; i < boxes.Length; i++)
				{
					boxes[i].Visible = true;
					// The box order from cbtable pairs box i with the word at 128 + 2i. For
					// example, i = 6 (C_B1) reads bytes 140..141, and bytes 19 00 select the entry
					// whose value is 25.
					boxes[i].SelectedValue = this.videos[selectedIndex, 128 + 2 * i] + this.videos[selectedIndex, 128 + 2 * i + 1] * 256;
					// A value of 0 selects the blank first entry, so that team position is hidden.
					if (boxes[i].SelectedIndex == 0)
					{
						boxes[i].Visible = false;
					}
				}
				// Player A's name, TID and SID sit at data 5836, 5852 and 5854. Player B's sit 68
				// bytes later, at 5904, 5920 and 5922.
				this.T_OTA.Text = this.bytes2text(this.data, selectedIndex, 5836);
				// Two little-endian bytes form the number. For example, 39 30 shows as 12345.
				this.T_TIDA.Text = (this.data[selectedIndex, 5852] + ((uint)this.data[selectedIndex, 5853] << 8)).ToString();
				this.T_SIDA.Text = (this.data[selectedIndex, 5854] + ((uint)this.data[selectedIndex, 5855] << 8)).ToString();
				this.T_OTB.Text = this.bytes2text(this.data, selectedIndex, 5904);
				this.T_TIDB.Text = (this.data[selectedIndex, 5920] + ((uint)this.data[selectedIndex, 5921] << 8)).ToString();
				this.T_SIDB.Text = (this.data[selectedIndex, 5922] + ((uint)this.data[selectedIndex, 5923] << 8)).ToString();
				// Builds a 40-bit number from the five bytes 184..188, low byte first. For
				// example, 01 02 00 00 00 gives 513.
				ulong videoNumber = this.videos[selectedIndex, 184];
				videoNumber += (ulong)this.videos[selectedIndex, 185] << 8;
				videoNumber += (ulong)this.videos[selectedIndex, 186] << 16;
				videoNumber += (ulong)this.videos[selectedIndex, 187] << 24;
				videoNumber += (ulong)this.videos[selectedIndex, 188] << 32;
				this.T_BID.Text = videoNumber.ToString();
				// Shows the single byte at 166 as a plain number.
				this.T_Facility.Text = this.videos[selectedIndex, 166].ToString();
				return;
			}
			// Empty-slot path: hides all three groups and shows "No Data!" instead.
			this.G_A.Visible = false;
			this.G_B.Visible = false;
			this.G_D.Visible = false;
			this.L_N.Visible = true;
		}

		/// <summary>
		/// Start of each of the four slots within the save. B2W2 slots are 6656 bytes apart, so
		/// slot 2 starts at 324608. The other layout's slots are 8192 bytes apart, starting at
		/// 303104.
		/// </summary>
		private int[] getoffset(bool b2w2)
		{
			if (b2w2)
			{
				return new int[]
				{
					311296,
					317952,
					324608,
					331264
				};
			}
			return new int[]
			{
				303104,
				311296,
				319488,
				327680
			};
		}

		/// <summary>
		/// The order matters: updatebv matches index i with the species word at 128 + 2i. A1..A6
		/// therefore read bytes 128..139, and B1..B6 read 140..151. Each call builds a new array
		/// holding the same controls.
		/// </summary>
		private ComboBox[] cbtable()
		{
			return new ComboBox[]
			{
				this.C_A1,
				this.C_A2,
				this.C_A3,
				this.C_A4,
				this.C_A5,
				this.C_A6,
				this.C_B1,
				this.C_B2,
				this.C_B3,
				this.C_B4,
				this.C_B5,
				this.C_B6
			};
		}

		/// <summary>
		/// Extension checks are exact and case-sensitive, so a name ending in ".SAV" falls through
		/// to "Did not load a valid file." An .ebv is accepted only when a slot is selected. That
		/// happens only after loadsav sets the index, because C_Video stays disabled until then.
		/// </summary>
		private void open(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			// Until a save is loaded, openfilter lists only .sav files.
			openFileDialog.Filter = this.openfilter;
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				string fileName = openFileDialog.FileName;
				string extension = Path.GetExtension(fileName);
				if (extension == ".sav")
				{
					byte[] sav = File.ReadAllBytes(fileName);
					// Any size other than exactly 524288 bytes is rejected before any byte
					// comparison.
					if (sav.Length == 524288)
					{
						// Decides the layout by comparing bytes 994 and 121826 with copies at one
						// of two places. The B2W2 test runs first, so it wins if both pairs happen
						// to match.
						if (sav[994] == sav[155392] && sav[121826] == sav[155468])
						{
							this.b2w2 = true;
							this.loadsav(sav);
						}
						else if (sav[994] == sav[147200] && sav[121826] == sav[147276])
						{
							this.b2w2 = false;
							this.loadsav(sav);
						}
						else
						{
							// The appended length is always 524288 here, since the size check has
							// already passed.
							MessageBox.Show("Did not select a B2W2 or BW save file. " + sav.Length, "Error");
						}
					}
					else
					{
						MessageBox.Show("Did not load a valid save file.", "Error");
					}
				}
				else if (extension == ".ebv" && this.C_Video.SelectedIndex >= 0)
				{
					// ebvput keeps the bytes just read, and loadebv copies them into the selected
					// slot of videos.
					this.ebvput = File.ReadAllBytes(fileName);
					if (this.ebvput.Length == 6308)
					{
						this.loadebv(this.ebvput);
					}
					else
					{
						MessageBox.Show("Did not load a valid video file.", "Error");
					}
				}
				else
				{
					MessageBox.Show("Did not load a valid file.", "Error");
				}
			}
		}

		/// <summary>
		/// Save becomes enabled only in loadsav, so input always holds a loaded save by the time
		/// this runs.
		/// </summary>
		private void save(object sender, EventArgs e)
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.Filter = this.savfilter;
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				string fileName = saveFileDialog.FileName;
				string extension = Path.GetExtension(fileName);
				if (extension == ".sav")
				{
					// Rebuilds the slots and checksums in input before anything reaches disk.
					this.writevideos();
					if (File.Exists(fileName))
					{
						// An existing target is first copied to its name plus ".bak", so game.sav
						// keeps its old bytes in game.sav.bak. An older .bak of that name is
						// overwritten.
						File.WriteAllBytes(fileName + ".bak", File.ReadAllBytes(fileName));
					}
					File.WriteAllBytes(fileName, this.input);
				}
				else if (extension == ".ebv")
				{
					// Writes the selected slot's raw, still-encrypted 6308 bytes, the format open
					// and loadebv expect. No checksum is recomputed on this path.
					byte[] ebv = new byte[6308];
					for (int i = 0; i < 6308; i++)
					{
						ebv[i] = this.videos[this.C_Video.SelectedIndex, i];
					}
					if (File.Exists(fileName))
					{
						File.WriteAllBytes(fileName + ".bak", File.ReadAllBytes(fileName));
					}
					File.WriteAllBytes(fileName, ebv);
				}
			}
		}

		private void about(object sender, EventArgs e)
		{
			MessageBox.Show("Battle Video Manager\n\nBy Brabenix", "About");
		}

		/// <summary>
		/// Runs on SelectedIndexChanged, including when loadsav sets the index to 0.
		/// </summary>
		private void changevideo(object sender, EventArgs e)
		{
			this.updatebv();
		}

		/// <summary>
		/// Bitwise CRC-16 with polynomial 0x1021 (4129), initial value 0xFFFF, most significant bit
		/// first and no final XOR. It covers only the first 6108 bytes of row v, whatever the row
		/// length.
		/// </summary>
		private ushort ccitt(byte[,] d, int v)
		{
			ushort crc = 65535;
			for (int i = 0; i < 6108; i++)
			{
				// Each byte enters the high 8 bits of the register before its eight shifts.
				crc ^= (ushort)(d[v, i] << 8);
				for (int j = 0; j < 8; j++)
				{
					// 32768 is the top bit. If it is set, the shifted value is XORed with the
					// polynomial.
					if ((crc & 32768) > 0)
					{
						crc = (ushort)(crc << 1 ^ 4129);
					}
					else
					{
						crc <<= 1;
					}
				}
			}
			return crc;
		}

		/// <summary>
		/// The same CRC as ccitt over a whole one-dimensional array. An empty array would return
		/// 0xFFFF unchanged.
		/// </summary>
		private ushort ccitt2(byte[] d)
		{
			ushort crc = 65535;
			for (int i = 0; i < d.Length; i++)
			{
				crc ^= (ushort)(d[i] << 8);
				for (int j = 0; j < 8; j++)
				{
					if ((crc & 32768) > 0)
					{
						crc = (ushort)(crc << 1 ^ 4129);
					}
					else
					{
						crc <<= 1;
					}
				}
			}
			return crc;
		}

		/// <summary>
		/// Designer container. It stays null here, so Dispose skips it.
		/// </summary>
		private IContainer components = null;

		private Button B_Open;

		private Button B_Save;

		private Button B_About;

		/// <summary>
		/// Its SelectedIndex is the slot number that loadebv, updatebv and save all use.
		/// </summary>
		private ComboBox C_Video;

		private Label L_Uploader;

		private TextBox T_Uploader;

		private ComboBox C_B6;

		private ComboBox C_A6;

		private ComboBox C_B5;

		private ComboBox C_A5;

		private ComboBox C_B4;

		private ComboBox C_A4;

		private ComboBox C_B3;

		private ComboBox C_A3;

		private ComboBox C_B2;

		private ComboBox C_A2;

		private ComboBox C_B1;

		private ComboBox C_A1;

		private GroupBox G_D;

		private Label label7;

		/// <summary>
		/// Shows the 40-bit number that updatebv builds from bytes 184..188.
		/// </summary>
		private TextBox T_BID;

		private Label label1;

		private GroupBox G_B;

		private Label label5;

		private Label label6;

		private TextBox T_SIDB;

		private TextBox T_TIDB;

		private Label label2;

		private TextBox T_OTB;

		private GroupBox G_A;

		private Label label4;

		private Label label3;

		private TextBox T_SIDA;

		private TextBox T_TIDA;

		private Label L_TRA;

		private TextBox T_OTA;

		private Label label8;

		/// <summary>
		/// Shown only when the selected slot is empty.
		/// </summary>
		private Label L_N;

		private TextBox T_Facility;

		/// <summary>
		/// Set by open from the byte comparison. It picks which offset table getoffset returns.
		/// </summary>
		private bool b2w2 = false;

		/// <summary>
		/// Start positions of the four slots in input, filled by loadsav and loadebv through
		/// getoffset.
		/// </summary>
		private int[] offset = new int[4];

		/// <summary>
		/// Raw bytes of each slot, exactly as stored in the save or .ebv. From byte 196 onward they
		/// are still encrypted.
		/// </summary>
		private byte[,] videos = new byte[4, 6308];

		/// <summary>
		/// Bytes of the last .ebv file opened, which loadebv copies into the selected slot.
		/// </summary>
		private byte[] ebvput = new byte[6308];

		/// <summary>
		/// Decrypted bytes 196..6307 of each slot, filled in when the slot is shown or saved.
		/// </summary>
		private byte[,] data = new byte[4, 6112];

		/// <summary>
		/// The whole save file. loadsav replaces it with the loaded array, and save writes it out.
		/// </summary>
		private byte[] input = new byte[524288];

		/// <summary>
		/// Filter for the Save dialog. loadsav and every bytes2text call rewrite it.
		/// </summary>
		private string savfilter = "Save File|*.sav|Battle Video|*.ebv";

		/// <summary>
		/// Lists only .sav until loadsav widens it, so no .ebv can be picked before a save is
		/// loaded.
		/// </summary>
		private string openfilter = "Save File|*.sav";
	}
}
