/*
 * A borderless settings window that loads user options from a registry key under the current user,
 * lets the user edit them, and writes them back on Save. doLoad binds the language and resolution
 * combo boxes to Config lists before it reads stored values, because restoring a selection needs
 * those items to exist. Changing the language combo relabels only this form. Save writes every
 * control to the key, sets Config.Lang and re-translates the main form's label2. Save and Close
 * both dispose the form, and the button handlers swap background images from Images for hover and
 * press states.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using App.Strings;

namespace Launcher
{
    public class SettingsForm : Form
    {
        /// <summary>
        /// This is the language index SelectLanguage uses to relabel this form. It is copied from
        /// comboBox1.SelectedIndex, so it is -1 when nothing is selected.
        /// </summary>
        private int _lang;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.Label label1;
        #region ClassConstructor

        public SettingsForm()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods

        /// <summary>
        /// This runs on the form's Load event. DataSource must be set before SelectedIndex or
        /// SelectedValue can select an item. Each selection change here fires SelectedIndexChanged,
        /// which runs doLanguage and relabels the form.
        /// </summary>
        private void doLoad(object sender, EventArgs e)
        {
            this.comboBox1.Items.Clear();
            this.comboBox1.DataSource = new BindingSource(Config.LangStrings, null);
            this.comboBox1.DisplayMember = StringTable.LookupString125();
            this.comboBox1.ValueMember = StringTable.LookupString126();
            this.comboBox4.DataSource = new BindingSource(Config.Resolutions, null);
            this.comboBox4.DisplayMember = StringTable.LookupString125();
            this.comboBox4.ValueMember = StringTable.LookupString126();

            // default index
            this.comboBox1.SelectedIndex = 0;

            // Read registry keys
            RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(StringTable.LookupString0());
            // A missing key, such as before the first save, leaves the designer defaults in every
            // control.
            if (registryKey != null)
            {
                if (registryKey.GetValue(StringTable.LookupString127()) != null)
                {
                    textBox1.Text = registryKey.GetValue(StringTable.LookupString127()).ToString();
                }
                if (registryKey.GetValue(StringTable.LookupString1()) != null)
                {
                    // Config.Lang copies whatever index the selection lands on, so the stored
                    // language takes effect for Messages as soon as this form loads, even without
                    // Save.
                    comboBox1.SelectedValue = registryKey.GetValue(StringTable.LookupString1()).ToString();
                    Config.Lang = comboBox1.SelectedIndex;
                }
                if (registryKey.GetValue(StringTable.LookupString128()) != null)
                {
                    // The stored value is an index into Config.Resolutions. A non-numeric value
                    // throws FormatException and an index past the list throws
                    // ArgumentOutOfRangeException; neither is caught here.
                    comboBox4.SelectedIndex = int.Parse(registryKey.GetValue(StringTable.LookupString128()).ToString());
                }
                if (registryKey.GetValue(StringTable.LookupString129()) != null)
                {
                    int value = int.Parse(registryKey.GetValue(StringTable.LookupString129()).ToString());
                    // Any nonzero value means checked, which matches the 1 or 0 that doSave
                    // writes.
                    checkBox5.Checked = value != 0;
                }
                if (registryKey.GetValue(StringTable.LookupString130()) != null)
                {
                    // A value of 0 selects radioButton1 and any other number selects radioButton2,
                    // mirroring doSave, which writes 0 or 1.
                    if (int.Parse(registryKey.GetValue(StringTable.LookupString130()).ToString()) == 0)
                    {
                        radioButton1.Checked = true;
                    }
                    else
                    {
                        radioButton2.Checked = true;
                    }
                }
                if (registryKey.GetValue(StringTable.LookupString131()) != null)
                {
                    int value = int.Parse(registryKey.GetValue(StringTable.LookupString131()).ToString());
                    checkBox1.Checked = value != 0;
                }
                if (registryKey.GetValue(StringTable.LookupString132()) != null)
                {
                    int value = int.Parse(registryKey.GetValue(StringTable.LookupString132()).ToString());
                    checkBox2.Checked = value != 0;
                }
                if (registryKey.GetValue(StringTable.LookupString133()) != null)
                {
                    // The trackbar's range is 0 to 9 (Maximum = 9, default Minimum 0). A stored
                    // value outside that range throws ArgumentOutOfRangeException.
                    trackBar1.Value = int.Parse(registryKey.GetValue(StringTable.LookupString133()).ToString());
                }

                // Close Key
                registryKey.Close();
            }
        }

        // Change Language Click
        private void doLanguage(object sender, EventArgs e)
        {
            // This only previews the change: Config.Lang is not touched, so Messages keeps the old
            // language until Save.
            this._lang = comboBox1.SelectedIndex;
            SelectLanguage();
        }

        // Close Settings Clicked
        private void doClose(object sender, EventArgs e)
        {
            // Disposing closes the window without writing anything to the registry.
            this.Dispose();
        }

        // Save Btn Enter
        private void onSaveEnter(object sender, EventArgs e)
        {
            button2.BackgroundImage = Images.SaveBtnEnter();
        }

        // Save Btn Leave
        private void onSaveLeave(object sender, EventArgs e)
        {
            button2.BackgroundImage = Images.SaveBtnLeave();
        }

        // Close Btn Up
        private void onCloseMouseUp(object sender, MouseEventArgs e)
        {
            // After the button is released the pointer is still over it, so the hover image is
            // restored rather than the idle one.
            button1.BackgroundImage = Images.CloseEnter();
        }

        // Close Btn Down
        private void onCloseMouseDown(object sender, MouseEventArgs e)
        {
            button1.BackgroundImage = Images.CloseClick();
        }

        // Save this Setting
        private void doSave(object sender, EventArgs e)
        {
            // CreateSubKey opens the key or creates it, so saving works on the first run when
            // doLoad found no key.
            RegistryKey regs = Registry.CurrentUser.CreateSubKey(StringTable.LookupString0());
            if (regs != null)
            {
                // Setting in Registry Keys
                regs.SetValue(StringTable.LookupString127(), textBox1.Text.Trim(), RegistryValueKind.String);
                // The cast requires Config.LangStrings to hold KeyValuePair<string, string> items.
                // The pair's Key is what gets stored as the language value.
                regs.SetValue(StringTable.LookupString1(), ((KeyValuePair<string, string>)comboBox1.SelectedItem).Key, RegistryValueKind.String);
                // Config.Lang must be set before Messages.TranslateLast below, which re-renders
                // the last status message in the newly chosen language.
                Config.Lang = comboBox1.SelectedIndex;
                // The resolution is stored as an index rather than a value, so reordering
                // Config.Resolutions changes what a saved number selects.
                regs.SetValue(StringTable.LookupString128(), comboBox4.SelectedIndex, RegistryValueKind.DWord);
                // No value kind is given here, but SetValue stores a boxed int as a DWORD, the
                // same kind as the neighbouring values.
                regs.SetValue(StringTable.LookupString129(), (checkBox5.Checked ? 1 : 0));
                regs.SetValue(StringTable.LookupString130(), (radioButton1.Checked ? 0 : 1), RegistryValueKind.DWord);
                regs.SetValue(StringTable.LookupString131(), (checkBox1.Checked ? 1 : 0), RegistryValueKind.DWord);
                regs.SetValue(StringTable.LookupString132(), (checkBox2.Checked ? 1 : 0), RegistryValueKind.DWord);
                regs.SetValue(StringTable.LookupString133(), trackBar1.Value, RegistryValueKind.DWord);
                regs.Close();

                // Callback Changes
                Config.MainForm.label2.Text = Messages.TranslateLast();
            }
            else
            {
                // Callback Error
                MessageBox.Show(StringTable.LookupString134());
            }

            // Close Form
            this.Dispose();
        }

        // Close Btn Enter
        private void onCloseEnter(object sender, EventArgs e)
        {
            button1.BackgroundImage = Images.CloseEnter();
        }

        // Close Btn Leave
        private void onCloseLeave(object sender, EventArgs e)
        {
            button1.BackgroundImage = Images.CloseLeave();
        }

        // Save Btn Up
        private void onSaveMouseUp(object sender, MouseEventArgs e)
        {
            button2.BackgroundImage = Images.SaveBtnEnter();
        }

        // Save Btn Down 
        private void onSaveMouseDown(object sender, MouseEventArgs e)
        {
            button2.BackgroundImage = Images.SaveBtnClick();
        }

        private void SelectLanguage()
        {
            // Each branch sets the same eight captions. An index outside 0 to 2, such as -1,
            // leaves the captions as they are. Language 2 reuses two texts from the other
            // languages (LookupString147 and LookupString140).
            if (_lang == 0)
            {
                this.label4.Text = StringTable.LookupString135();
                this.label37.Text = StringTable.LookupString136();
                this.label20.Text = StringTable.LookupString128();
                this.checkBox5.Text = StringTable.LookupString137();
                this.checkBox2.Text = StringTable.LookupString138();
                this.checkBox1.Text = StringTable.LookupString139();
                this.label1.Text = StringTable.LookupString140();
                this.label21.Text = StringTable.LookupString141();
                return;
            }
            else if (_lang == 1)
            {
                this.label4.Text = StringTable.LookupString142();
                this.label37.Text = StringTable.LookupString143();
                this.label20.Text = StringTable.LookupString144();
                this.checkBox5.Text = StringTable.LookupString145();
                this.checkBox2.Text = StringTable.LookupString146();
                this.checkBox1.Text = StringTable.LookupString147();
                this.label1.Text = StringTable.LookupString148();
                this.label21.Text = StringTable.LookupString149();
                return;
            }
            else if (_lang == 2)
            {
                this.label4.Text = StringTable.LookupString150();
                this.label37.Text = StringTable.LookupString151();
                this.label20.Text = StringTable.LookupString152();
                this.checkBox5.Text = StringTable.LookupString153();
                this.checkBox2.Text = StringTable.LookupString154();
                this.checkBox1.Text = StringTable.LookupString147();
                this.label1.Text = StringTable.LookupString140();
                this.label21.Text = StringTable.LookupString155();
            }
        }
        #endregion

        #region Visual

        // Dispose
        protected override void Dispose(bool disposing)
        {
            // Components in the container are released only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Show UI
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsForm));
            this.panel3 = new System.Windows.Forms.Panel();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label37 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.radioButton1);
            this.panel3.Controls.Add(this.radioButton2);
            this.panel3.Location = new System.Drawing.Point(44, 218);
            this.panel3.Name = StringTable.LookupString156();
            this.panel3.Size = new System.Drawing.Size(361, 40);
            this.panel3.TabIndex = 12;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.BackColor = System.Drawing.Color.Transparent;
            this.radioButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radioButton1.FlatAppearance.BorderSize = 0;
            this.radioButton1.Font = new System.Drawing.Font(StringTable.LookupString5(), 9.25f);
            this.radioButton1.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.radioButton1.Location = new System.Drawing.Point(18, 9);
            this.radioButton1.Margin = new System.Windows.Forms.Padding(0);
            this.radioButton1.Name = StringTable.LookupString157();
            this.radioButton1.Size = new System.Drawing.Size(131, 20);
            this.radioButton1.TabIndex = 11;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = StringTable.LookupString158();
            this.radioButton1.UseVisualStyleBackColor = false;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.BackColor = System.Drawing.Color.Transparent;
            this.radioButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radioButton2.FlatAppearance.BorderSize = 0;
            this.radioButton2.Font = new System.Drawing.Font(StringTable.LookupString5(), 9.25f);
            this.radioButton2.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.radioButton2.Location = new System.Drawing.Point(185, 9);
            this.radioButton2.Margin = new System.Windows.Forms.Padding(0);
            this.radioButton2.Name = StringTable.LookupString159();
            this.radioButton2.Size = new System.Drawing.Size(131, 20);
            this.radioButton2.TabIndex = 12;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = StringTable.LookupString160();
            this.radioButton2.UseVisualStyleBackColor = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.trackBar1);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.checkBox1);
            this.panel4.Controls.Add(this.checkBox2);
            this.panel4.Location = new System.Drawing.Point(44, 272);
            this.panel4.Name = StringTable.LookupString161();
            this.panel4.Size = new System.Drawing.Size(361, 68);
            this.panel4.TabIndex = 13;
            // 
            // trackBar1
            // 
            this.trackBar1.AutoSize = false;
            this.trackBar1.BackColor = System.Drawing.Color.Black;
            this.trackBar1.Cursor = System.Windows.Forms.Cursors.NoMoveHoriz;
            this.trackBar1.LargeChange = 1;
            this.trackBar1.Location = new System.Drawing.Point(177, 31);
            this.trackBar1.Maximum = 9;
            this.trackBar1.Name = StringTable.LookupString133();
            this.trackBar1.Size = new System.Drawing.Size(165, 28);
            this.trackBar1.TabIndex = 49;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font(StringTable.LookupString5(), 11.25f);
            this.label1.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label1.Location = new System.Drawing.Point(17, 37);
            this.label1.Name = StringTable.LookupString162();
            this.label1.Size = new System.Drawing.Size(94, 18);
            this.label1.TabIndex = 48;
            this.label1.Text = StringTable.LookupString163();
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.checkBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox1.Font = new System.Drawing.Font(StringTable.LookupString5(), 11.25f);
            this.checkBox1.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.checkBox1.Location = new System.Drawing.Point(185, 7);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox1.Name = StringTable.LookupString164();
            this.checkBox1.Size = new System.Drawing.Size(63, 22);
            this.checkBox1.TabIndex = 22;
            this.checkBox1.Text = StringTable.LookupString139();
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.checkBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox2.Font = new System.Drawing.Font(StringTable.LookupString5(), 11.25f);
            this.checkBox2.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.checkBox2.Location = new System.Drawing.Point(20, 7);
            this.checkBox2.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox2.Name = StringTable.LookupString165();
            this.checkBox2.Size = new System.Drawing.Size(67, 22);
            this.checkBox2.TabIndex = 23;
            this.checkBox2.Text = StringTable.LookupString138();
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.Controls.Add(this.label37);
            this.panel5.Controls.Add(this.comboBox1);
            this.panel5.Location = new System.Drawing.Point(44, 92);
            this.panel5.Name = StringTable.LookupString166();
            this.panel5.Size = new System.Drawing.Size(361, 33);
            this.panel5.TabIndex = 14;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.BackColor = System.Drawing.Color.Transparent;
            this.label37.Font = new System.Drawing.Font(StringTable.LookupString5(), 11.25f);
            this.label37.ForeColor = System.Drawing.Color.DarkOrange;
            this.label37.Location = new System.Drawing.Point(15, 6);
            this.label37.Name = StringTable.LookupString167();
            this.label37.Size = new System.Drawing.Size(71, 18);
            this.label37.TabIndex = 45;
            this.label37.Text = StringTable.LookupString136();
            // 
            // comboBox1
            // 
            this.comboBox1.Cursor = System.Windows.Forms.Cursors.Default;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(185, 5);
            this.comboBox1.Name = StringTable.LookupString168();
            this.comboBox1.Size = new System.Drawing.Size(150, 21);
            this.comboBox1.TabIndex = 0;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.doLanguage);
            // 
            // button1
            // 
            this.button1.BackgroundImage = Images.CloseLeave();
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(426, 2);
            this.button1.Margin = new System.Windows.Forms.Padding(0);
            this.button1.Name = StringTable.LookupString169();
            this.button1.Size = new System.Drawing.Size(18, 18);
            this.button1.TabIndex = 15;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.doClose);
            this.button1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.onCloseMouseDown);
            this.button1.MouseEnter += new System.EventHandler(this.onCloseEnter);
            this.button1.MouseLeave += new System.EventHandler(this.onCloseLeave);
            this.button1.MouseHover += new System.EventHandler(this.onCloseEnter);
            this.button1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.onCloseMouseUp);
            // 
            // button2
            // 
            this.button2.BackgroundImage = Images.SaveBtnLeave();
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Location = new System.Drawing.Point(170, 412);
            this.button2.Name = StringTable.LookupString170();
            this.button2.Size = new System.Drawing.Size(108, 43);
            this.button2.TabIndex = 16;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.doSave);
            this.button2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.onSaveMouseDown);
            this.button2.MouseEnter += new System.EventHandler(this.onSaveEnter);
            this.button2.MouseLeave += new System.EventHandler(this.onSaveLeave);
            this.button2.MouseHover += new System.EventHandler(this.onSaveEnter);
            this.button2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.onSaveMouseUp);
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.BackColor = System.Drawing.Color.Transparent;
            this.checkBox5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.checkBox5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox5.Font = new System.Drawing.Font(StringTable.LookupString5(), 11.25f);
            this.checkBox5.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.checkBox5.Location = new System.Drawing.Point(20, 36);
            this.checkBox5.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox5.Name = StringTable.LookupString171();
            this.checkBox5.Size = new System.Drawing.Size(118, 22);
            this.checkBox5.TabIndex = 17;
            this.checkBox5.Text = StringTable.LookupString137();
            this.checkBox5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox5.UseVisualStyleBackColor = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font(StringTable.LookupString5(), 11.25f);
            this.label4.ForeColor = System.Drawing.Color.DarkOrange;
            this.label4.Location = new System.Drawing.Point(17, 7);
            this.label4.Name = StringTable.LookupString172();
            this.label4.Size = new System.Drawing.Size(60, 18);
            this.label4.TabIndex = 44;
            this.label4.Text = StringTable.LookupString135();
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.Transparent;
            this.panel9.Controls.Add(this.textBox1);
            this.panel9.Controls.Add(this.label4);
            this.panel9.Location = new System.Drawing.Point(44, 45);
            this.panel9.Name = StringTable.LookupString173();
            this.panel9.Size = new System.Drawing.Size(361, 33);
            this.panel9.TabIndex = 15;
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font(StringTable.LookupString174(), 10.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.textBox1.Location = new System.Drawing.Point(185, 5);
            this.textBox1.MaxLength = 20;
            this.textBox1.Name = StringTable.LookupString175();
            this.textBox1.Size = new System.Drawing.Size(150, 23);
            this.textBox1.TabIndex = 45;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.Transparent;
            this.panel10.Controls.Add(this.label20);
            this.panel10.Controls.Add(this.comboBox4);
            this.panel10.Controls.Add(this.checkBox5);
            this.panel10.Location = new System.Drawing.Point(44, 139);
            this.panel10.Name = StringTable.LookupString176();
            this.panel10.Size = new System.Drawing.Size(361, 63);
            this.panel10.TabIndex = 46;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font(StringTable.LookupString5(), 11.25f);
            this.label20.ForeColor = System.Drawing.Color.DarkOrange;
            this.label20.Location = new System.Drawing.Point(15, 7);
            this.label20.Name = StringTable.LookupString177();
            this.label20.Size = new System.Drawing.Size(73, 18);
            this.label20.TabIndex = 45;
            this.label20.Text = StringTable.LookupString128();
            // 
            // comboBox4
            // 
            this.comboBox4.Cursor = System.Windows.Forms.Cursors.Default;
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Location = new System.Drawing.Point(185, 5);
            this.comboBox4.Name = StringTable.LookupString178();
            this.comboBox4.Size = new System.Drawing.Size(150, 21);
            this.comboBox4.TabIndex = 0;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font(StringTable.LookupString179(), 11.25f);
            this.label21.ForeColor = System.Drawing.Color.DarkOrange;
            this.label21.Location = new System.Drawing.Point(116, 372);
            this.label21.Name = StringTable.LookupString180();
            this.label21.Size = new System.Drawing.Size(216, 18);
            this.label21.TabIndex = 47;
            this.label21.Text = StringTable.LookupString141();
            // 
            // SettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = Images.SettingBg();
            this.ClientSize = new System.Drawing.Size(446, 461);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.panel10);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.LookupString20())));
            this.Name = StringTable.LookupString181();
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringTable.LookupString181();
            this.Load += new System.EventHandler(this.doLoad);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
