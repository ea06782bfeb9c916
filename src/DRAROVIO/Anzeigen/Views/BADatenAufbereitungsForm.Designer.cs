namespace ImportApp.DRAROVIO.Anzeigen.Views
{
    partial class BADatenAufbereitungsForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btn_XML2Schreiben = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.button3 = new System.Windows.Forms.Button();
            this.tbx_birthName_father = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbx_lastName_father = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbx_firstName_father = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.tbx_Mother_BirthName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbx_lastName_Mother = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbx_firstName_Mother = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.btnSwitchName = new System.Windows.Forms.Button();
            this.btnDatenUebernehmen = new System.Windows.Forms.Button();
            this.listBox_DBMems = new System.Windows.Forms.ListBox();
            this.cbx_Unvollständig = new System.Windows.Forms.CheckBox();
            this.tbx_BirthDay = new System.Windows.Forms.MaskedTextBox();
            this.cbx_BirthDayFromPDF = new System.Windows.Forms.CheckBox();
            this.tbx_Erschienen = new System.Windows.Forms.TextBox();
            this.lbl_Erschienen = new System.Windows.Forms.Label();
            this.btn_Save = new System.Windows.Forms.Button();
            this.tbx_Ort = new System.Windows.Forms.TextBox();
            this.lbl_Ort = new System.Windows.Forms.Label();
            this.tbx_Plz = new System.Windows.Forms.TextBox();
            this.lbl_Plz = new System.Windows.Forms.Label();
            this.lbl_GeborenAm = new System.Windows.Forms.Label();
            this.tbx_Kurzname = new System.Windows.Forms.TextBox();
            this.lbl_Kurzname = new System.Windows.Forms.Label();
            this.tbx_Nachname_Baby = new System.Windows.Forms.TextBox();
            this.lbl_Nachname = new System.Windows.Forms.Label();
            this.tbx_Vorname_Baby = new System.Windows.Forms.TextBox();
            this.lbl_Vorname = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lbl_UnknownObi = new System.Windows.Forms.Label();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.listBoxObis = new System.Windows.Forms.ListBox();
            this.groupBox3.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_XML2Schreiben
            // 
            this.btn_XML2Schreiben.Location = new System.Drawing.Point(182, 577);
            this.btn_XML2Schreiben.Name = "btn_XML2Schreiben";
            this.btn_XML2Schreiben.Size = new System.Drawing.Size(215, 24);
            this.btn_XML2Schreiben.TabIndex = 6;
            this.btn_XML2Schreiben.Text = "XML2 schreiben";
            this.btn_XML2Schreiben.UseVisualStyleBackColor = true;
            this.btn_XML2Schreiben.Click += new System.EventHandler(this.btn_XML2Schreiben_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.splitContainer1);
            this.groupBox3.Location = new System.Drawing.Point(182, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(969, 558);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Details";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 16);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.webBrowser1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.button3);
            this.splitContainer1.Panel2.Controls.Add(this.tbx_birthName_father);
            this.splitContainer1.Panel2.Controls.Add(this.label4);
            this.splitContainer1.Panel2.Controls.Add(this.tbx_lastName_father);
            this.splitContainer1.Panel2.Controls.Add(this.label5);
            this.splitContainer1.Panel2.Controls.Add(this.tbx_firstName_father);
            this.splitContainer1.Panel2.Controls.Add(this.label6);
            this.splitContainer1.Panel2.Controls.Add(this.button2);
            this.splitContainer1.Panel2.Controls.Add(this.tbx_Mother_BirthName);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.tbx_lastName_Mother);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.tbx_firstName_Mother);
            this.splitContainer1.Panel2.Controls.Add(this.label3);
            this.splitContainer1.Panel2.Controls.Add(this.button1);
            this.splitContainer1.Panel2.Controls.Add(this.btnSwitchName);
            this.splitContainer1.Panel2.Controls.Add(this.btnDatenUebernehmen);
            this.splitContainer1.Panel2.Controls.Add(this.listBox_DBMems);
            this.splitContainer1.Panel2.Controls.Add(this.cbx_Unvollständig);
            this.splitContainer1.Panel2.Controls.Add(this.tbx_BirthDay);
            this.splitContainer1.Panel2.Controls.Add(this.cbx_BirthDayFromPDF);
            this.splitContainer1.Panel2.Controls.Add(this.tbx_Erschienen);
            this.splitContainer1.Panel2.Controls.Add(this.lbl_Erschienen);
            this.splitContainer1.Panel2.Controls.Add(this.btn_Save);
            this.splitContainer1.Panel2.Controls.Add(this.tbx_Ort);
            this.splitContainer1.Panel2.Controls.Add(this.lbl_Ort);
            this.splitContainer1.Panel2.Controls.Add(this.tbx_Plz);
            this.splitContainer1.Panel2.Controls.Add(this.lbl_Plz);
            this.splitContainer1.Panel2.Controls.Add(this.lbl_GeborenAm);
            this.splitContainer1.Panel2.Controls.Add(this.tbx_Kurzname);
            this.splitContainer1.Panel2.Controls.Add(this.lbl_Kurzname);
            this.splitContainer1.Panel2.Controls.Add(this.tbx_Nachname_Baby);
            this.splitContainer1.Panel2.Controls.Add(this.lbl_Nachname);
            this.splitContainer1.Panel2.Controls.Add(this.tbx_Vorname_Baby);
            this.splitContainer1.Panel2.Controls.Add(this.lbl_Vorname);
            this.splitContainer1.Size = new System.Drawing.Size(963, 539);
            this.splitContainer1.SplitterDistance = 479;
            this.splitContainer1.TabIndex = 1;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(479, 539);
            this.webBrowser1.TabIndex = 0;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(371, 180);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(68, 46);
            this.button3.TabIndex = 55;
            this.button3.Text = "Tauschen";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // tbx_birthName_father
            // 
            this.tbx_birthName_father.Location = new System.Drawing.Point(129, 232);
            this.tbx_birthName_father.Name = "tbx_birthName_father";
            this.tbx_birthName_father.Size = new System.Drawing.Size(236, 20);
            this.tbx_birthName_father.TabIndex = 53;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(30, 232);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(82, 13);
            this.label4.TabIndex = 54;
            this.label4.Text = "Geborene Vater";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbx_lastName_father
            // 
            this.tbx_lastName_father.Location = new System.Drawing.Point(129, 206);
            this.tbx_lastName_father.Name = "tbx_lastName_father";
            this.tbx_lastName_father.Size = new System.Drawing.Size(236, 20);
            this.tbx_lastName_father.TabIndex = 52;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(25, 206);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(87, 13);
            this.label5.TabIndex = 50;
            this.label5.Text = "Nachname Vater";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbx_firstName_father
            // 
            this.tbx_firstName_father.Location = new System.Drawing.Point(129, 180);
            this.tbx_firstName_father.Name = "tbx_firstName_father";
            this.tbx_firstName_father.Size = new System.Drawing.Size(236, 20);
            this.tbx_firstName_father.TabIndex = 51;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(35, 180);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 13);
            this.label6.TabIndex = 49;
            this.label6.Text = "Vorname Vater";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(371, 100);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(68, 46);
            this.button2.TabIndex = 48;
            this.button2.Text = "Tauschen";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // tbx_Mother_BirthName
            // 
            this.tbx_Mother_BirthName.Location = new System.Drawing.Point(129, 152);
            this.tbx_Mother_BirthName.Name = "tbx_Mother_BirthName";
            this.tbx_Mother_BirthName.Size = new System.Drawing.Size(236, 20);
            this.tbx_Mother_BirthName.TabIndex = 46;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 152);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 13);
            this.label1.TabIndex = 47;
            this.label1.Text = "Geborene Mutter";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbx_lastName_Mother
            // 
            this.tbx_lastName_Mother.Location = new System.Drawing.Point(129, 126);
            this.tbx_lastName_Mother.Name = "tbx_lastName_Mother";
            this.tbx_lastName_Mother.Size = new System.Drawing.Size(236, 20);
            this.tbx_lastName_Mother.TabIndex = 45;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 126);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 13);
            this.label2.TabIndex = 43;
            this.label2.Text = "Nachname Mutter";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbx_firstName_Mother
            // 
            this.tbx_firstName_Mother.Location = new System.Drawing.Point(129, 100);
            this.tbx_firstName_Mother.Name = "tbx_firstName_Mother";
            this.tbx_firstName_Mother.Size = new System.Drawing.Size(236, 20);
            this.tbx_firstName_Mother.TabIndex = 44;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(35, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 13);
            this.label3.TabIndex = 42;
            this.label3.Text = "Vorname Mutter";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(393, 417);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(73, 23);
            this.button1.TabIndex = 41;
            this.button1.Text = "übernehmen";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnSwitchName
            // 
            this.btnSwitchName.Location = new System.Drawing.Point(371, 12);
            this.btnSwitchName.Name = "btnSwitchName";
            this.btnSwitchName.Size = new System.Drawing.Size(68, 46);
            this.btnSwitchName.TabIndex = 41;
            this.btnSwitchName.Text = "Tauschen";
            this.btnSwitchName.UseVisualStyleBackColor = true;
            // 
            // btnDatenUebernehmen
            // 
            this.btnDatenUebernehmen.Location = new System.Drawing.Point(307, 479);
            this.btnDatenUebernehmen.Name = "btnDatenUebernehmen";
            this.btnDatenUebernehmen.Size = new System.Drawing.Size(112, 23);
            this.btnDatenUebernehmen.TabIndex = 40;
            this.btnDatenUebernehmen.Text = "Daten übernehmen";
            this.btnDatenUebernehmen.UseVisualStyleBackColor = true;
            // 
            // listBox_DBMems
            // 
            this.listBox_DBMems.FormattingEnabled = true;
            this.listBox_DBMems.Location = new System.Drawing.Point(17, 417);
            this.listBox_DBMems.Name = "listBox_DBMems";
            this.listBox_DBMems.Size = new System.Drawing.Size(370, 56);
            this.listBox_DBMems.TabIndex = 39;
            // 
            // cbx_Unvollständig
            // 
            this.cbx_Unvollständig.AutoSize = true;
            this.cbx_Unvollständig.Location = new System.Drawing.Point(91, 393);
            this.cbx_Unvollständig.Name = "cbx_Unvollständig";
            this.cbx_Unvollständig.Size = new System.Drawing.Size(90, 17);
            this.cbx_Unvollständig.TabIndex = 14;
            this.cbx_Unvollständig.Text = "Unvollständig";
            this.cbx_Unvollständig.UseVisualStyleBackColor = true;
            // 
            // tbx_BirthDay
            // 
            this.tbx_BirthDay.Location = new System.Drawing.Point(129, 265);
            this.tbx_BirthDay.Mask = "00/00/0000";
            this.tbx_BirthDay.Name = "tbx_BirthDay";
            this.tbx_BirthDay.Size = new System.Drawing.Size(100, 20);
            this.tbx_BirthDay.TabIndex = 9;
            this.tbx_BirthDay.ValidatingType = typeof(System.DateTime);
            this.tbx_BirthDay.TextChanged += new System.EventHandler(this.tbx_BirthDay_TextChanged);
            // 
            // cbx_BirthDayFromPDF
            // 
            this.cbx_BirthDayFromPDF.AutoSize = true;
            this.cbx_BirthDayFromPDF.Enabled = false;
            this.cbx_BirthDayFromPDF.Location = new System.Drawing.Point(245, 265);
            this.cbx_BirthDayFromPDF.Name = "cbx_BirthDayFromPDF";
            this.cbx_BirthDayFromPDF.Size = new System.Drawing.Size(67, 17);
            this.cbx_BirthDayFromPDF.TabIndex = 33;
            this.cbx_BirthDayFromPDF.Text = "aus PDF";
            this.cbx_BirthDayFromPDF.UseVisualStyleBackColor = true;
            // 
            // tbx_Erschienen
            // 
            this.tbx_Erschienen.Location = new System.Drawing.Point(129, 346);
            this.tbx_Erschienen.Name = "tbx_Erschienen";
            this.tbx_Erschienen.Size = new System.Drawing.Size(236, 20);
            this.tbx_Erschienen.TabIndex = 13;
            // 
            // lbl_Erschienen
            // 
            this.lbl_Erschienen.AutoSize = true;
            this.lbl_Erschienen.Location = new System.Drawing.Point(51, 349);
            this.lbl_Erschienen.Name = "lbl_Erschienen";
            this.lbl_Erschienen.Size = new System.Drawing.Size(60, 13);
            this.lbl_Erschienen.TabIndex = 31;
            this.lbl_Erschienen.Text = "Erschienen";
            this.lbl_Erschienen.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(252, 388);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(75, 23);
            this.btn_Save.TabIndex = 15;
            this.btn_Save.Text = "Speichern";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // tbx_Ort
            // 
            this.tbx_Ort.Location = new System.Drawing.Point(129, 320);
            this.tbx_Ort.Name = "tbx_Ort";
            this.tbx_Ort.Size = new System.Drawing.Size(236, 20);
            this.tbx_Ort.TabIndex = 12;
            this.tbx_Ort.TextChanged += new System.EventHandler(this.tbx_Ort_TextChanged);
            // 
            // lbl_Ort
            // 
            this.lbl_Ort.AutoSize = true;
            this.lbl_Ort.Location = new System.Drawing.Point(91, 324);
            this.lbl_Ort.Name = "lbl_Ort";
            this.lbl_Ort.Size = new System.Drawing.Size(21, 13);
            this.lbl_Ort.TabIndex = 24;
            this.lbl_Ort.Text = "Ort";
            this.lbl_Ort.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbx_Plz
            // 
            this.tbx_Plz.Location = new System.Drawing.Point(129, 294);
            this.tbx_Plz.Name = "tbx_Plz";
            this.tbx_Plz.Size = new System.Drawing.Size(236, 20);
            this.tbx_Plz.TabIndex = 11;
            // 
            // lbl_Plz
            // 
            this.lbl_Plz.AutoSize = true;
            this.lbl_Plz.Location = new System.Drawing.Point(52, 298);
            this.lbl_Plz.Name = "lbl_Plz";
            this.lbl_Plz.Size = new System.Drawing.Size(60, 13);
            this.lbl_Plz.TabIndex = 22;
            this.lbl_Plz.Text = "Postleitzahl";
            this.lbl_Plz.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbl_GeborenAm
            // 
            this.lbl_GeborenAm.AutoSize = true;
            this.lbl_GeborenAm.Location = new System.Drawing.Point(47, 268);
            this.lbl_GeborenAm.Name = "lbl_GeborenAm";
            this.lbl_GeborenAm.Size = new System.Drawing.Size(65, 13);
            this.lbl_GeborenAm.TabIndex = 18;
            this.lbl_GeborenAm.Text = "Geboren am";
            this.lbl_GeborenAm.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbx_Kurzname
            // 
            this.tbx_Kurzname.Location = new System.Drawing.Point(129, 64);
            this.tbx_Kurzname.Name = "tbx_Kurzname";
            this.tbx_Kurzname.Size = new System.Drawing.Size(236, 20);
            this.tbx_Kurzname.TabIndex = 4;
            // 
            // lbl_Kurzname
            // 
            this.lbl_Kurzname.AutoSize = true;
            this.lbl_Kurzname.Location = new System.Drawing.Point(58, 64);
            this.lbl_Kurzname.Name = "lbl_Kurzname";
            this.lbl_Kurzname.Size = new System.Drawing.Size(54, 13);
            this.lbl_Kurzname.TabIndex = 8;
            this.lbl_Kurzname.Text = "Kurzname";
            this.lbl_Kurzname.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbx_Nachname_Baby
            // 
            this.tbx_Nachname_Baby.Location = new System.Drawing.Point(129, 38);
            this.tbx_Nachname_Baby.Name = "tbx_Nachname_Baby";
            this.tbx_Nachname_Baby.Size = new System.Drawing.Size(236, 20);
            this.tbx_Nachname_Baby.TabIndex = 3;
            // 
            // lbl_Nachname
            // 
            this.lbl_Nachname.AutoSize = true;
            this.lbl_Nachname.Location = new System.Drawing.Point(53, 38);
            this.lbl_Nachname.Name = "lbl_Nachname";
            this.lbl_Nachname.Size = new System.Drawing.Size(59, 13);
            this.lbl_Nachname.TabIndex = 2;
            this.lbl_Nachname.Text = "Nachname";
            this.lbl_Nachname.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbx_Vorname_Baby
            // 
            this.tbx_Vorname_Baby.Location = new System.Drawing.Point(129, 12);
            this.tbx_Vorname_Baby.Name = "tbx_Vorname_Baby";
            this.tbx_Vorname_Baby.Size = new System.Drawing.Size(236, 20);
            this.tbx_Vorname_Baby.TabIndex = 2;
            // 
            // lbl_Vorname
            // 
            this.lbl_Vorname.AutoSize = true;
            this.lbl_Vorname.Location = new System.Drawing.Point(63, 12);
            this.lbl_Vorname.Name = "lbl_Vorname";
            this.lbl_Vorname.Size = new System.Drawing.Size(49, 13);
            this.lbl_Vorname.TabIndex = 0;
            this.lbl_Vorname.Text = "Vorname";
            this.lbl_Vorname.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lbl_UnknownObi);
            this.groupBox2.Controls.Add(this.treeView1);
            this.groupBox2.Controls.Add(this.listBoxObis);
            this.groupBox2.Location = new System.Drawing.Point(6, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(170, 597);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Verstorbene";
            // 
            // lbl_UnknownObi
            // 
            this.lbl_UnknownObi.AutoSize = true;
            this.lbl_UnknownObi.Location = new System.Drawing.Point(7, 380);
            this.lbl_UnknownObi.Name = "lbl_UnknownObi";
            this.lbl_UnknownObi.Size = new System.Drawing.Size(97, 13);
            this.lbl_UnknownObi.TabIndex = 2;
            this.lbl_UnknownObi.Text = "Unzugeordnete TA";
            // 
            // treeView1
            // 
            this.treeView1.Location = new System.Drawing.Point(6, 22);
            this.treeView1.Name = "treeView1";
            this.treeView1.ShowNodeToolTips = true;
            this.treeView1.Size = new System.Drawing.Size(158, 351);
            this.treeView1.TabIndex = 1;
            // 
            // listBoxObis
            // 
            this.listBoxObis.FormattingEnabled = true;
            this.listBoxObis.Location = new System.Drawing.Point(6, 405);
            this.listBoxObis.Name = "listBoxObis";
            this.listBoxObis.ScrollAlwaysVisible = true;
            this.listBoxObis.Size = new System.Drawing.Size(158, 186);
            this.listBoxObis.TabIndex = 0;
            // 
            // BADatenAufbereitungsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1157, 604);
            this.Controls.Add(this.btn_XML2Schreiben);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Name = "BADatenAufbereitungsForm";
            this.Text = "BADatenAufbereitungsForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnCloseForm);
            this.groupBox3.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btn_XML2Schreiben;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnSwitchName;
        private System.Windows.Forms.Button btnDatenUebernehmen;
        private System.Windows.Forms.ListBox listBox_DBMems;
        private System.Windows.Forms.CheckBox cbx_Unvollständig;
        private System.Windows.Forms.MaskedTextBox tbx_BirthDay;
        private System.Windows.Forms.CheckBox cbx_BirthDayFromPDF;
        private System.Windows.Forms.TextBox tbx_Erschienen;
        private System.Windows.Forms.Label lbl_Erschienen;
        private System.Windows.Forms.Button btn_Save;
        private System.Windows.Forms.TextBox tbx_Ort;
        private System.Windows.Forms.Label lbl_Ort;
        private System.Windows.Forms.TextBox tbx_Plz;
        private System.Windows.Forms.Label lbl_Plz;
        private System.Windows.Forms.Label lbl_GeborenAm;
        private System.Windows.Forms.TextBox tbx_Kurzname;
        private System.Windows.Forms.Label lbl_Kurzname;
        private System.Windows.Forms.TextBox tbx_Nachname_Baby;
        private System.Windows.Forms.Label lbl_Nachname;
        private System.Windows.Forms.TextBox tbx_Vorname_Baby;
        private System.Windows.Forms.Label lbl_Vorname;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lbl_UnknownObi;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ListBox listBoxObis;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TextBox tbx_birthName_father;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbx_lastName_father;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbx_firstName_father;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox tbx_Mother_BirthName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbx_lastName_Mother;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbx_firstName_Mother;
        private System.Windows.Forms.Label label3;
    }
}
