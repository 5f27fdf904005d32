namespace Vzorkovac
{
    partial class Form1
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dirXPanel1 = new RalnoTia.DirXPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.hScrollBar10 = new System.Windows.Forms.HScrollBar();
            this.button29 = new System.Windows.Forms.Button();
            this.label100 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.numericUpDown21 = new System.Windows.Forms.NumericUpDown();
            this.checkBox16 = new System.Windows.Forms.CheckBox();
            this.label54 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox12 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox14 = new System.Windows.Forms.CheckBox();
            this.label103 = new System.Windows.Forms.Label();
            this.comboBox12 = new System.Windows.Forms.ComboBox();
            this.label55 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.listBox17 = new System.Windows.Forms.ListBox();
            this.button19 = new System.Windows.Forms.Button();
            this.button27 = new System.Windows.Forms.Button();
            this.button36 = new System.Windows.Forms.Button();
            this.button170 = new System.Windows.Forms.Button();
            this.button161 = new System.Windows.Forms.Button();
            this.checkBox24 = new System.Windows.Forms.CheckBox();
            this.checkBox18 = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button80 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.label104 = new System.Windows.Forms.Label();
            this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.label105 = new System.Windows.Forms.Label();
            this.numericUpDown5 = new System.Windows.Forms.NumericUpDown();
            this.label106 = new System.Windows.Forms.Label();
            this.numericUpDown6 = new System.Windows.Forms.NumericUpDown();
            this.label107 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label108 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.button13 = new System.Windows.Forms.Button();
            this.checkBox11 = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.comboBox8 = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.checkBox17 = new System.Windows.Forms.CheckBox();
            this.button22 = new System.Windows.Forms.Button();
            this.button123 = new System.Windows.Forms.Button();
            this.button20 = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.listBox2 = new System.Windows.Forms.ListBox();
            this.label109 = new System.Windows.Forms.Label();
            this.numericUpDown13 = new System.Windows.Forms.NumericUpDown();
            this.label110 = new System.Windows.Forms.Label();
            this.numericUpDown14 = new System.Windows.Forms.NumericUpDown();
            this.label111 = new System.Windows.Forms.Label();
            this.numericUpDown15 = new System.Windows.Forms.NumericUpDown();
            this.button10 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label112 = new System.Windows.Forms.Label();
            this.numericUpDown61 = new System.Windows.Forms.NumericUpDown();
            this.button82 = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.label113 = new System.Windows.Forms.Label();
            this.numericUpDown16 = new System.Windows.Forms.NumericUpDown();
            this.button23 = new System.Windows.Forms.Button();
            this.button97 = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.comboBox25 = new System.Windows.Forms.ComboBox();
            this.comboBox26 = new System.Windows.Forms.ComboBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.button24 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button35 = new System.Windows.Forms.Button();
            this.button136 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.button38 = new System.Windows.Forms.Button();
            this.button40 = new System.Windows.Forms.Button();
            this.button39 = new System.Windows.Forms.Button();
            this.button124 = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label114 = new System.Windows.Forms.Label();
            this.numericUpDown7 = new System.Windows.Forms.NumericUpDown();
            this.label115 = new System.Windows.Forms.Label();
            this.numericUpDown8 = new System.Windows.Forms.NumericUpDown();
            this.label116 = new System.Windows.Forms.Label();
            this.numericUpDown9 = new System.Windows.Forms.NumericUpDown();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.button30 = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.listBox3 = new System.Windows.Forms.ListBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.button14 = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.button16 = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.listBox10 = new System.Windows.Forms.ListBox();
            this.button84 = new System.Windows.Forms.Button();
            this.button83 = new System.Windows.Forms.Button();
            this.label117 = new System.Windows.Forms.Label();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.numericUpDown51 = new System.Windows.Forms.NumericUpDown();
            this.button125 = new System.Windows.Forms.Button();
            this.comboBox29 = new System.Windows.Forms.ComboBox();
            this.button166 = new System.Windows.Forms.Button();
            this.checkBox28 = new System.Windows.Forms.CheckBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.label118 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.label119 = new System.Windows.Forms.Label();
            this.comboBox15 = new System.Windows.Forms.ComboBox();
            this.label120 = new System.Windows.Forms.Label();
            this.comboBox14 = new System.Windows.Forms.ComboBox();
            this.label121 = new System.Windows.Forms.Label();
            this.numericUpDown18 = new System.Windows.Forms.NumericUpDown();
            this.label122 = new System.Windows.Forms.Label();
            this.numericUpDown23 = new System.Windows.Forms.NumericUpDown();
            this.label123 = new System.Windows.Forms.Label();
            this.numericUpDown36 = new System.Windows.Forms.NumericUpDown();
            this.label124 = new System.Windows.Forms.Label();
            this.numericUpDown22 = new System.Windows.Forms.NumericUpDown();
            this.label125 = new System.Windows.Forms.Label();
            this.numericUpDown19 = new System.Windows.Forms.NumericUpDown();
            this.label126 = new System.Windows.Forms.Label();
            this.numericUpDown20 = new System.Windows.Forms.NumericUpDown();
            this.label127 = new System.Windows.Forms.Label();
            this.numericUpDown34 = new System.Windows.Forms.NumericUpDown();
            this.label128 = new System.Windows.Forms.Label();
            this.numericUpDown35 = new System.Windows.Forms.NumericUpDown();
            this.label129 = new System.Windows.Forms.Label();
            this.numericUpDown57 = new System.Windows.Forms.NumericUpDown();
            this.button45 = new System.Windows.Forms.Button();
            this.button48 = new System.Windows.Forms.Button();
            this.button42 = new System.Windows.Forms.Button();
            this.button56 = new System.Windows.Forms.Button();
            this.button50 = new System.Windows.Forms.Button();
            this.button57 = new System.Windows.Forms.Button();
            this.button162 = new System.Windows.Forms.Button();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.label130 = new System.Windows.Forms.Label();
            this.comboBox13 = new System.Windows.Forms.ComboBox();
            this.label131 = new System.Windows.Forms.Label();
            this.numericUpDown25 = new System.Windows.Forms.NumericUpDown();
            this.label132 = new System.Windows.Forms.Label();
            this.numericUpDown26 = new System.Windows.Forms.NumericUpDown();
            this.label133 = new System.Windows.Forms.Label();
            this.numericUpDown33 = new System.Windows.Forms.NumericUpDown();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.button46 = new System.Windows.Forms.Button();
            this.button47 = new System.Windows.Forms.Button();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.label134 = new System.Windows.Forms.Label();
            this.comboBox10 = new System.Windows.Forms.ComboBox();
            this.label135 = new System.Windows.Forms.Label();
            this.numericUpDown68 = new System.Windows.Forms.NumericUpDown();
            this.button58 = new System.Windows.Forms.Button();
            this.button59 = new System.Windows.Forms.Button();
            this.label136 = new System.Windows.Forms.Label();
            this.numericUpDown52 = new System.Windows.Forms.NumericUpDown();
            this.label137 = new System.Windows.Forms.Label();
            this.numericUpDown53 = new System.Windows.Forms.NumericUpDown();
            this.button68 = new System.Windows.Forms.Button();
            this.button180 = new System.Windows.Forms.Button();
            this.listBox11 = new System.Windows.Forms.ListBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.label138 = new System.Windows.Forms.Label();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.button103 = new System.Windows.Forms.Button();
            this.button104 = new System.Windows.Forms.Button();
            this.button105 = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.label39 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.button63 = new System.Windows.Forms.Button();
            this.button134 = new System.Windows.Forms.Button();
            this.label139 = new System.Windows.Forms.Label();
            this.comboBox21 = new System.Windows.Forms.ComboBox();
            this.button133 = new System.Windows.Forms.Button();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.listBox5 = new System.Windows.Forms.ListBox();
            this.button60 = new System.Windows.Forms.Button();
            this.button61 = new System.Windows.Forms.Button();
            this.button62 = new System.Windows.Forms.Button();
            this.button67 = new System.Windows.Forms.Button();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.button64 = new System.Windows.Forms.Button();
            this.label140 = new System.Windows.Forms.Label();
            this.numericUpDown24 = new System.Windows.Forms.NumericUpDown();
            this.label141 = new System.Windows.Forms.Label();
            this.numericUpDown37 = new System.Windows.Forms.NumericUpDown();
            this.label142 = new System.Windows.Forms.Label();
            this.numericUpDown38 = new System.Windows.Forms.NumericUpDown();
            this.label143 = new System.Windows.Forms.Label();
            this.comboBox11 = new System.Windows.Forms.ComboBox();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.label38 = new System.Windows.Forms.Label();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.button126 = new System.Windows.Forms.Button();
            this.label144 = new System.Windows.Forms.Label();
            this.comboBox19 = new System.Windows.Forms.ComboBox();
            this.button129 = new System.Windows.Forms.Button();
            this.button66 = new System.Windows.Forms.Button();
            this.button163 = new System.Windows.Forms.Button();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.listBox6 = new System.Windows.Forms.ListBox();
            this.button65 = new System.Windows.Forms.Button();
            this.button164 = new System.Windows.Forms.Button();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.label145 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label146 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label147 = new System.Windows.Forms.Label();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.label148 = new System.Windows.Forms.Label();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.button6 = new System.Windows.Forms.Button();
            this.button106 = new System.Windows.Forms.Button();
            this.button28 = new System.Windows.Forms.Button();
            this.button119 = new System.Windows.Forms.Button();
            this.button76 = new System.Windows.Forms.Button();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.label149 = new System.Windows.Forms.Label();
            this.comboBox9 = new System.Windows.Forms.ComboBox();
            this.checkBox13 = new System.Windows.Forms.CheckBox();
            this.checkBox30 = new System.Windows.Forms.CheckBox();
            this.label150 = new System.Windows.Forms.Label();
            this.numericUpDown27 = new System.Windows.Forms.NumericUpDown();
            this.label151 = new System.Windows.Forms.Label();
            this.numericUpDown28 = new System.Windows.Forms.NumericUpDown();
            this.label152 = new System.Windows.Forms.Label();
            this.numericUpDown29 = new System.Windows.Forms.NumericUpDown();
            this.label153 = new System.Windows.Forms.Label();
            this.numericUpDown30 = new System.Windows.Forms.NumericUpDown();
            this.label154 = new System.Windows.Forms.Label();
            this.numericUpDown31 = new System.Windows.Forms.NumericUpDown();
            this.label155 = new System.Windows.Forms.Label();
            this.numericUpDown32 = new System.Windows.Forms.NumericUpDown();
            this.button52 = new System.Windows.Forms.Button();
            this.button53 = new System.Windows.Forms.Button();
            this.button111 = new System.Windows.Forms.Button();
            this.button120 = new System.Windows.Forms.Button();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.label156 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.button71 = new System.Windows.Forms.Button();
            this.button81 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button43 = new System.Windows.Forms.Button();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.listBox18 = new System.Windows.Forms.ListBox();
            this.button127 = new System.Windows.Forms.Button();
            this.button128 = new System.Windows.Forms.Button();
            this.button49 = new System.Windows.Forms.Button();
            this.button54 = new System.Windows.Forms.Button();
            this.button41 = new System.Windows.Forms.Button();
            this.button51 = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.button31 = new System.Windows.Forms.Button();
            this.button112 = new System.Windows.Forms.Button();
            this.label157 = new System.Windows.Forms.Label();
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.button32 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button33 = new System.Windows.Forms.Button();
            this.button34 = new System.Windows.Forms.Button();
            this.button121 = new System.Windows.Forms.Button();
            this.button169 = new System.Windows.Forms.Button();
            this.groupBox30 = new System.Windows.Forms.GroupBox();
            this.button186 = new System.Windows.Forms.Button();
            this.label158 = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.label159 = new System.Windows.Forms.Label();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.button178 = new System.Windows.Forms.Button();
            this.groupBox31 = new System.Windows.Forms.GroupBox();
            this.label160 = new System.Windows.Forms.Label();
            this.numericUpDown10 = new System.Windows.Forms.NumericUpDown();
            this.label161 = new System.Windows.Forms.Label();
            this.numericUpDown11 = new System.Windows.Forms.NumericUpDown();
            this.label162 = new System.Windows.Forms.Label();
            this.numericUpDown12 = new System.Windows.Forms.NumericUpDown();
            this.button92 = new System.Windows.Forms.Button();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.groupBox32 = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button26 = new System.Windows.Forms.Button();
            this.button91 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button25 = new System.Windows.Forms.Button();
            this.button37 = new System.Windows.Forms.Button();
            this.button174 = new System.Windows.Forms.Button();
            this.button55 = new System.Windows.Forms.Button();
            this.button108 = new System.Windows.Forms.Button();
            this.button109 = new System.Windows.Forms.Button();
            this.button107 = new System.Windows.Forms.Button();
            this.button110 = new System.Windows.Forms.Button();
            this.button44 = new System.Windows.Forms.Button();
            this.groupBox33 = new System.Windows.Forms.GroupBox();
            this.label163 = new System.Windows.Forms.Label();
            this.numericUpDown63 = new System.Windows.Forms.NumericUpDown();
            this.label164 = new System.Windows.Forms.Label();
            this.numericUpDown66 = new System.Windows.Forms.NumericUpDown();
            this.label165 = new System.Windows.Forms.Label();
            this.numericUpDown67 = new System.Windows.Forms.NumericUpDown();
            this.button168 = new System.Windows.Forms.Button();
            this.button135 = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.button182 = new System.Windows.Forms.Button();
            this.groupBox34 = new System.Windows.Forms.GroupBox();
            this.listBox13 = new System.Windows.Forms.ListBox();
            this.label166 = new System.Windows.Forms.Label();
            this.comboBox22 = new System.Windows.Forms.ComboBox();
            this.label167 = new System.Windows.Forms.Label();
            this.comboBox23 = new System.Windows.Forms.ComboBox();
            this.label168 = new System.Windows.Forms.Label();
            this.numericUpDown54 = new System.Windows.Forms.NumericUpDown();
            this.label169 = new System.Windows.Forms.Label();
            this.numericUpDown55 = new System.Windows.Forms.NumericUpDown();
            this.label170 = new System.Windows.Forms.Label();
            this.comboBox24 = new System.Windows.Forms.ComboBox();
            this.numericUpDown56 = new System.Windows.Forms.NumericUpDown();
            this.button138 = new System.Windows.Forms.Button();
            this.button181 = new System.Windows.Forms.Button();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.groupBox35 = new System.Windows.Forms.GroupBox();
            this.listBox16 = new System.Windows.Forms.ListBox();
            this.button158 = new System.Windows.Forms.Button();
            this.button171 = new System.Windows.Forms.Button();
            this.button167 = new System.Windows.Forms.Button();
            this.button172 = new System.Windows.Forms.Button();
            this.button179 = new System.Windows.Forms.Button();
            this.groupBox36 = new System.Windows.Forms.GroupBox();
            this.label171 = new System.Windows.Forms.Label();
            this.comboBox28 = new System.Windows.Forms.ComboBox();
            this.groupBox38 = new System.Windows.Forms.GroupBox();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.button155 = new System.Windows.Forms.Button();
            this.groupBox39 = new System.Windows.Forms.GroupBox();
            this.label172 = new System.Windows.Forms.Label();
            this.comboBox27 = new System.Windows.Forms.ComboBox();
            this.label173 = new System.Windows.Forms.Label();
            this.comboBox30 = new System.Windows.Forms.ComboBox();
            this.label70 = new System.Windows.Forms.Label();
            this.numericUpDown75 = new System.Windows.Forms.NumericUpDown();
            this.label71 = new System.Windows.Forms.Label();
            this.numericUpDown76 = new System.Windows.Forms.NumericUpDown();
            this.label174 = new System.Windows.Forms.Label();
            this.numericUpDown72 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown73 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown74 = new System.Windows.Forms.NumericUpDown();
            this.groupBox37 = new System.Windows.Forms.GroupBox();
            this.label175 = new System.Windows.Forms.Label();
            this.numericUpDown59 = new System.Windows.Forms.NumericUpDown();
            this.label176 = new System.Windows.Forms.Label();
            this.numericUpDown60 = new System.Windows.Forms.NumericUpDown();
            this.label177 = new System.Windows.Forms.Label();
            this.numericUpDown77 = new System.Windows.Forms.NumericUpDown();
            this.label178 = new System.Windows.Forms.Label();
            this.numericUpDown78 = new System.Windows.Forms.NumericUpDown();
            this.button173 = new System.Windows.Forms.Button();
            this.groupBox40 = new System.Windows.Forms.GroupBox();
            this.numericUpDown79 = new System.Windows.Forms.NumericUpDown();
            this.button177 = new System.Windows.Forms.Button();
            this.button176 = new System.Windows.Forms.Button();
            this.button69 = new System.Windows.Forms.Button();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.groupBox41 = new System.Windows.Forms.GroupBox();
            this.label179 = new System.Windows.Forms.Label();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.button88 = new System.Windows.Forms.Button();
            this.button21 = new System.Windows.Forms.Button();
            this.button87 = new System.Windows.Forms.Button();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.button96 = new System.Windows.Forms.Button();
            this.button175 = new System.Windows.Forms.Button();
            this.button98 = new System.Windows.Forms.Button();
            this.label180 = new System.Windows.Forms.Label();
            this.listBox14 = new System.Windows.Forms.ListBox();
            this.button99 = new System.Windows.Forms.Button();
            this.button165 = new System.Windows.Forms.Button();
            this.groupBox42 = new System.Windows.Forms.GroupBox();
            this.listBox22 = new System.Windows.Forms.ListBox();
            this.button86 = new System.Windows.Forms.Button();
            this.button85 = new System.Windows.Forms.Button();
            this.checkBox22 = new System.Windows.Forms.CheckBox();
            this.button93 = new System.Windows.Forms.Button();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.label181 = new System.Windows.Forms.Label();
            this.numericUpDown65 = new System.Windows.Forms.NumericUpDown();
            this.label182 = new System.Windows.Forms.Label();
            this.numericUpDown64 = new System.Windows.Forms.NumericUpDown();
            this.label183 = new System.Windows.Forms.Label();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.label184 = new System.Windows.Forms.Label();
            this.comboBox16 = new System.Windows.Forms.ComboBox();
            this.label185 = new System.Windows.Forms.Label();
            this.comboBox20 = new System.Windows.Forms.ComboBox();
            this.label186 = new System.Windows.Forms.Label();
            this.numericUpDown69 = new System.Windows.Forms.NumericUpDown();
            this.label187 = new System.Windows.Forms.Label();
            this.numericUpDown70 = new System.Windows.Forms.NumericUpDown();
            this.label188 = new System.Windows.Forms.Label();
            this.numericUpDown71 = new System.Windows.Forms.NumericUpDown();
            this.checkBox19 = new System.Windows.Forms.CheckBox();
            this.button89 = new System.Windows.Forms.Button();
            this.button94 = new System.Windows.Forms.Button();
            this.checkBox20 = new System.Windows.Forms.CheckBox();
            this.button90 = new System.Windows.Forms.Button();
            this.button95 = new System.Windows.Forms.Button();
            this.checkBox21 = new System.Windows.Forms.CheckBox();
            this.label189 = new System.Windows.Forms.Label();
            this.numericUpDown62 = new System.Windows.Forms.NumericUpDown();
            this.button185 = new System.Windows.Forms.Button();
            this.groupBox43 = new System.Windows.Forms.GroupBox();
            this.listBox12 = new System.Windows.Forms.ListBox();
            this.label190 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.button132 = new System.Windows.Forms.Button();
            this.button130 = new System.Windows.Forms.Button();
            this.button131 = new System.Windows.Forms.Button();
            this.button184 = new System.Windows.Forms.Button();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.checkBox15 = new System.Windows.Forms.CheckBox();
            this.listBox4 = new System.Windows.Forms.ListBox();
            this.label191 = new System.Windows.Forms.Label();
            this.numericUpDown17 = new System.Windows.Forms.NumericUpDown();
            this.button17 = new System.Windows.Forms.Button();
            this.button78 = new System.Windows.Forms.Button();
            this.button79 = new System.Windows.Forms.Button();
            this.checkBox26 = new System.Windows.Forms.CheckBox();
            this.checkBox27 = new System.Windows.Forms.CheckBox();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.comboBox17 = new System.Windows.Forms.ComboBox();
            this.label192 = new System.Windows.Forms.Label();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.button75 = new System.Windows.Forms.Button();
            this.button74 = new System.Windows.Forms.Button();
            this.listBox7 = new System.Windows.Forms.ListBox();
            this.label193 = new System.Windows.Forms.Label();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.button72 = new System.Windows.Forms.Button();
            this.button73 = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox44 = new System.Windows.Forms.GroupBox();
            this.label194 = new System.Windows.Forms.Label();
            this.numericUpDown44 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown45 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown46 = new System.Windows.Forms.NumericUpDown();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label195 = new System.Windows.Forms.Label();
            this.numericUpDown49 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown48 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown47 = new System.Windows.Forms.NumericUpDown();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label196 = new System.Windows.Forms.Label();
            this.numericUpDown50 = new System.Windows.Forms.NumericUpDown();
            this.label197 = new System.Windows.Forms.Label();
            this.numericUpDown43 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown42 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown41 = new System.Windows.Forms.NumericUpDown();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label198 = new System.Windows.Forms.Label();
            this.numericUpDown40 = new System.Windows.Forms.NumericUpDown();
            this.button117 = new System.Windows.Forms.Button();
            this.button118 = new System.Windows.Forms.Button();
            this.button183 = new System.Windows.Forms.Button();
            this.groupBox45 = new System.Windows.Forms.GroupBox();
            this.label199 = new System.Windows.Forms.Label();
            this.numericUpDown39 = new System.Windows.Forms.NumericUpDown();
            this.button70 = new System.Windows.Forms.Button();
            this.button122 = new System.Windows.Forms.Button();
            this.button159 = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialog2 = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialog3 = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialog4 = new System.Windows.Forms.OpenFileDialog();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.groupBox29.SuspendLayout();
            this.groupBox30.SuspendLayout();
            this.groupBox31.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.groupBox32.SuspendLayout();
            this.groupBox33.SuspendLayout();
            this.groupBox34.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.groupBox35.SuspendLayout();
            this.groupBox36.SuspendLayout();
            this.groupBox38.SuspendLayout();
            this.groupBox39.SuspendLayout();
            this.groupBox37.SuspendLayout();
            this.groupBox40.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.groupBox41.SuspendLayout();
            this.groupBox42.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.groupBox43.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.groupBox44.SuspendLayout();
            this.groupBox45.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown75)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown76)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown72)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown73)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown74)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown77)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown78)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown79)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown39)).BeginInit();
            this.SuspendLayout();
            // 
            // dirXPanel1
            // 
            this.dirXPanel1.Location = new System.Drawing.Point(12, 12);
            this.dirXPanel1.Name = "dirXPanel1";
            this.dirXPanel1.Size = new System.Drawing.Size(640, 600);
            this.dirXPanel1.TabIndex = 0;
            this.dirXPanel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dirXPanel1_MouseDown);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Location = new System.Drawing.Point(12, 618);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(640, 30);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // hScrollBar10
            // 
            this.hScrollBar10.LargeChange = 1;
            this.hScrollBar10.Location = new System.Drawing.Point(12, 652);
            this.hScrollBar10.Maximum = 1000;
            this.hScrollBar10.Name = "hScrollBar10";
            this.hScrollBar10.Size = new System.Drawing.Size(640, 17);
            this.hScrollBar10.TabIndex = 2;
            this.hScrollBar10.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar10_Scroll);
            // 
            // button29
            // 
            this.button29.Location = new System.Drawing.Point(12, 676);
            this.button29.Name = "button29";
            this.button29.Size = new System.Drawing.Size(75, 23);
            this.button29.TabIndex = 3;
            this.button29.Text = "PLAY";
            this.button29.UseVisualStyleBackColor = true;
            this.button29.Click += new System.EventHandler(this.button29_Click);
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(93, 682);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(38, 13);
            this.label100.TabIndex = 4;
            this.label100.Text = "Frame:";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(137, 682);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(8, 13);
            this.label27.TabIndex = 5;
            this.label27.Text = "0";
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(175, 682);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(38, 13);
            this.label101.TabIndex = 6;
            this.label101.Text = "Point:";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(219, 682);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(14, 13);
            this.label63.TabIndex = 7;
            this.label63.Text = "-1";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(239, 682);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(38, 13);
            this.label102.TabIndex = 8;
            this.label102.Text = "Speed:";
            // 
            // numericUpDown21
            // 
            this.numericUpDown21.DecimalPlaces = 2;
            this.numericUpDown21.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown21.Location = new System.Drawing.Point(283, 676);
            this.numericUpDown21.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDown21.Name = "numericUpDown21";
            this.numericUpDown21.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown21.TabIndex = 9;
            this.numericUpDown21.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown21.ValueChanged += new System.EventHandler(this.numericUpDown21_ValueChanged);
            // 
            // checkBox16
            // 
            this.checkBox16.AutoSize = true;
            this.checkBox16.Location = new System.Drawing.Point(349, 679);
            this.checkBox16.Name = "checkBox16";
            this.checkBox16.Size = new System.Drawing.Size(172, 17);
            this.checkBox16.TabIndex = 10;
            this.checkBox16.Text = "Copy point 0 to 1 on play";
            this.checkBox16.UseVisualStyleBackColor = true;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(527, 682);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(74, 13);
            this.label54.TabIndex = 11;
            this.label54.Text = "End prob.: -";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(12, 706);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(124, 17);
            this.checkBox1.TabIndex = 12;
            this.checkBox1.Text = "Scroll all models";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox12
            // 
            this.checkBox12.AutoSize = true;
            this.checkBox12.Location = new System.Drawing.Point(142, 706);
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.Size = new System.Drawing.Size(124, 17);
            this.checkBox12.TabIndex = 13;
            this.checkBox12.Text = "Sync other models";
            this.checkBox12.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(272, 706);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(100, 17);
            this.checkBox4.TabIndex = 14;
            this.checkBox4.Text = "Wireframe (W)";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(378, 706);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(88, 17);
            this.checkBox2.TabIndex = 15;
            this.checkBox2.Text = "Show joints";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.Checked = true;
            this.checkBox8.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox8.Location = new System.Drawing.Point(472, 706);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(70, 17);
            this.checkBox8.TabIndex = 16;
            this.checkBox8.Text = "Textures";
            this.checkBox8.UseVisualStyleBackColor = true;
            this.checkBox8.CheckedChanged += new System.EventHandler(this.checkBox8_CheckedChanged);
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(12, 730);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(46, 17);
            this.checkBox5.TabIndex = 17;
            this.checkBox5.Text = "Grid";
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox5.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
            // 
            // checkBox9
            // 
            this.checkBox9.AutoSize = true;
            this.checkBox9.Checked = true;
            this.checkBox9.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox9.Location = new System.Drawing.Point(64, 730);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(70, 17);
            this.checkBox9.TabIndex = 18;
            this.checkBox9.Text = "Specular";
            this.checkBox9.UseVisualStyleBackColor = true;
            this.checkBox9.CheckedChanged += new System.EventHandler(this.checkBox9_CheckedChanged);
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Checked = true;
            this.checkBox6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox6.Location = new System.Drawing.Point(140, 730);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(118, 17);
            this.checkBox6.TabIndex = 19;
            this.checkBox6.Text = "Light background";
            this.checkBox6.UseVisualStyleBackColor = true;
            this.checkBox6.CheckedChanged += new System.EventHandler(this.checkBox6_CheckedChanged);
            // 
            // checkBox14
            // 
            this.checkBox14.AutoSize = true;
            this.checkBox14.Location = new System.Drawing.Point(264, 730);
            this.checkBox14.Name = "checkBox14";
            this.checkBox14.Size = new System.Drawing.Size(70, 17);
            this.checkBox14.TabIndex = 20;
            this.checkBox14.Text = "Sound on";
            this.checkBox14.UseVisualStyleBackColor = true;
            this.checkBox14.CheckedChanged += new System.EventHandler(this.checkBox14_CheckedChanged);
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(12, 761);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(56, 13);
            this.label103.TabIndex = 21;
            this.label103.Text = "Platform:";
            // 
            // comboBox12
            // 
            this.comboBox12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox12.FormattingEnabled = true;
            this.comboBox12.Location = new System.Drawing.Point(74, 756);
            this.comboBox12.Name = "comboBox12";
            this.comboBox12.Size = new System.Drawing.Size(260, 21);
            this.comboBox12.TabIndex = 22;
            this.comboBox12.SelectedIndexChanged += new System.EventHandler(this.comboBox12_SelectedIndexChanged);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(340, 761);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(110, 13);
            this.label55.TabIndex = 23;
            this.label55.Text = "Platform not found";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Controls.Add(this.tabPage10);
            this.tabControl1.Location = new System.Drawing.Point(664, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(604, 836);
            this.tabControl1.TabIndex = 24;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Controls.Add(this.groupBox6);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(596, 810);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Model";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.listBox17);
            this.groupBox1.Controls.Add(this.button19);
            this.groupBox1.Controls.Add(this.button27);
            this.groupBox1.Controls.Add(this.button36);
            this.groupBox1.Controls.Add(this.button170);
            this.groupBox1.Controls.Add(this.button161);
            this.groupBox1.Controls.Add(this.checkBox24);
            this.groupBox1.Controls.Add(this.checkBox18);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.button80);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(289, 241);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Models";
            // 
            // listBox17
            // 
            this.listBox17.FormattingEnabled = true;
            this.listBox17.Location = new System.Drawing.Point(6, 19);
            this.listBox17.Name = "listBox17";
            this.listBox17.Size = new System.Drawing.Size(170, 134);
            this.listBox17.TabIndex = 0;
            this.listBox17.SelectedIndexChanged += new System.EventHandler(this.comboBox4_SelectedIndexChanged);
            // 
            // button19
            // 
            this.button19.Location = new System.Drawing.Point(182, 19);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(100, 23);
            this.button19.TabIndex = 1;
            this.button19.Text = "Open model...";
            this.button19.UseVisualStyleBackColor = true;
            this.button19.Click += new System.EventHandler(this.button19_Click);
            // 
            // button27
            // 
            this.button27.Location = new System.Drawing.Point(182, 48);
            this.button27.Name = "button27";
            this.button27.Size = new System.Drawing.Size(100, 23);
            this.button27.TabIndex = 2;
            this.button27.Text = "Remove model";
            this.button27.UseVisualStyleBackColor = true;
            this.button27.Click += new System.EventHandler(this.button27_Click);
            // 
            // button36
            // 
            this.button36.Location = new System.Drawing.Point(182, 77);
            this.button36.Name = "button36";
            this.button36.Size = new System.Drawing.Size(100, 23);
            this.button36.TabIndex = 3;
            this.button36.Text = "Next model";
            this.button36.UseVisualStyleBackColor = true;
            this.button36.Click += new System.EventHandler(this.button36_Click);
            // 
            // button170
            // 
            this.button170.Location = new System.Drawing.Point(182, 106);
            this.button170.Name = "button170";
            this.button170.Size = new System.Drawing.Size(100, 23);
            this.button170.TabIndex = 4;
            this.button170.Text = "Restore last scene";
            this.button170.UseVisualStyleBackColor = true;
            this.button170.Click += new System.EventHandler(this.button170_Click);
            // 
            // button161
            // 
            this.button161.Location = new System.Drawing.Point(182, 135);
            this.button161.Name = "button161";
            this.button161.Size = new System.Drawing.Size(23, 23);
            this.button161.TabIndex = 5;
            this.button161.Text = "?";
            this.button161.UseVisualStyleBackColor = true;
            this.button161.Click += new System.EventHandler(this.button161_Click);
            // 
            // checkBox24
            // 
            this.checkBox24.AutoSize = true;
            this.checkBox24.Location = new System.Drawing.Point(6, 164);
            this.checkBox24.Name = "checkBox24";
            this.checkBox24.Size = new System.Drawing.Size(130, 17);
            this.checkBox24.TabIndex = 6;
            this.checkBox24.Text = "Animate this model";
            this.checkBox24.UseVisualStyleBackColor = true;
            this.checkBox24.CheckedChanged += new System.EventHandler(this.checkBox24_CheckedChanged);
            // 
            // checkBox18
            // 
            this.checkBox18.AutoSize = true;
            this.checkBox18.Location = new System.Drawing.Point(6, 187);
            this.checkBox18.Name = "checkBox18";
            this.checkBox18.Size = new System.Drawing.Size(226, 17);
            this.checkBox18.TabIndex = 7;
            this.checkBox18.Text = "Lock sound buttons for male models";
            this.checkBox18.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(6, 210);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 8;
            this.button1.Text = "Save model";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button80
            // 
            this.button80.Location = new System.Drawing.Point(87, 210);
            this.button80.Name = "button80";
            this.button80.Size = new System.Drawing.Size(80, 23);
            this.button80.TabIndex = 9;
            this.button80.Text = "Save as _01";
            this.button80.UseVisualStyleBackColor = true;
            this.button80.Click += new System.EventHandler(this.button80_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.listBox1);
            this.groupBox2.Controls.Add(this.checkBox3);
            this.groupBox2.Controls.Add(this.label104);
            this.groupBox2.Controls.Add(this.numericUpDown4);
            this.groupBox2.Controls.Add(this.label105);
            this.groupBox2.Controls.Add(this.numericUpDown5);
            this.groupBox2.Controls.Add(this.label106);
            this.groupBox2.Controls.Add(this.numericUpDown6);
            this.groupBox2.Controls.Add(this.label107);
            this.groupBox2.Controls.Add(this.textBox4);
            this.groupBox2.Controls.Add(this.label108);
            this.groupBox2.Controls.Add(this.textBox5);
            this.groupBox2.Controls.Add(this.button13);
            this.groupBox2.Controls.Add(this.checkBox11);
            this.groupBox2.Location = new System.Drawing.Point(301, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(289, 229);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Meshes";
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(6, 19);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(150, 147);
            this.listBox1.TabIndex = 0;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(162, 19);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(64, 17);
            this.checkBox3.TabIndex = 1;
            this.checkBox3.Text = "Visible";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(162, 46);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(8, 13);
            this.label104.TabIndex = 2;
            this.label104.Text = "X";
            // 
            // numericUpDown4
            // 
            this.numericUpDown4.DecimalPlaces = 3;
            this.numericUpDown4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown4.Location = new System.Drawing.Point(176, 42);
            this.numericUpDown4.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown4.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown4.TabIndex = 3;
            this.numericUpDown4.ValueChanged += new System.EventHandler(this.numericUpDown4_ValueChanged);
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(162, 72);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(8, 13);
            this.label105.TabIndex = 4;
            this.label105.Text = "Y";
            // 
            // numericUpDown5
            // 
            this.numericUpDown5.DecimalPlaces = 3;
            this.numericUpDown5.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown5.Location = new System.Drawing.Point(176, 68);
            this.numericUpDown5.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown5.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numericUpDown5.Name = "numericUpDown5";
            this.numericUpDown5.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown5.TabIndex = 5;
            this.numericUpDown5.ValueChanged += new System.EventHandler(this.numericUpDown5_ValueChanged);
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(162, 98);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(8, 13);
            this.label106.TabIndex = 6;
            this.label106.Text = "Z";
            // 
            // numericUpDown6
            // 
            this.numericUpDown6.DecimalPlaces = 3;
            this.numericUpDown6.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown6.Location = new System.Drawing.Point(176, 94);
            this.numericUpDown6.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown6.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numericUpDown6.Name = "numericUpDown6";
            this.numericUpDown6.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown6.TabIndex = 7;
            this.numericUpDown6.ValueChanged += new System.EventHandler(this.numericUpDown6_ValueChanged);
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(6, 176);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(44, 13);
            this.label107.TabIndex = 8;
            this.label107.Text = "Replace";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(56, 172);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(80, 20);
            this.textBox4.TabIndex = 9;
            this.textBox4.Text = ".obj";
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(142, 176);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(26, 13);
            this.label108.TabIndex = 10;
            this.label108.Text = "with";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(174, 172);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(80, 20);
            this.textBox5.TabIndex = 11;
            this.textBox5.Text = ".obj";
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(6, 198);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(80, 23);
            this.button13.TabIndex = 12;
            this.button13.Text = "Save meshes";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // checkBox11
            // 
            this.checkBox11.AutoSize = true;
            this.checkBox11.Location = new System.Drawing.Point(92, 201);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Size = new System.Drawing.Size(124, 17);
            this.checkBox11.TabIndex = 13;
            this.checkBox11.Text = "With deformations";
            this.checkBox11.UseVisualStyleBackColor = true;
            this.checkBox11.CheckedChanged += new System.EventHandler(this.checkBox11_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.comboBox8);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.checkBox17);
            this.groupBox3.Controls.Add(this.button22);
            this.groupBox3.Controls.Add(this.button123);
            this.groupBox3.Controls.Add(this.button20);
            this.groupBox3.Location = new System.Drawing.Point(6, 253);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(289, 129);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Mesh sets";
            // 
            // comboBox8
            // 
            this.comboBox8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox8.FormattingEnabled = true;
            this.comboBox8.Location = new System.Drawing.Point(6, 19);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new System.Drawing.Size(170, 21);
            this.comboBox8.TabIndex = 0;
            this.comboBox8.SelectedIndexChanged += new System.EventHandler(this.comboBox8_SelectedIndexChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(182, 24);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(44, 13);
            this.label28.TabIndex = 1;
            this.label28.Text = "Ind: -1";
            // 
            // checkBox17
            // 
            this.checkBox17.AutoSize = true;
            this.checkBox17.Location = new System.Drawing.Point(6, 46);
            this.checkBox17.Name = "checkBox17";
            this.checkBox17.Size = new System.Drawing.Size(244, 17);
            this.checkBox17.TabIndex = 2;
            this.checkBox17.Text = "Start the anim set with this mesh set";
            this.checkBox17.UseVisualStyleBackColor = true;
            this.checkBox17.CheckedChanged += new System.EventHandler(this.checkBox17_CheckedChanged);
            // 
            // button22
            // 
            this.button22.Location = new System.Drawing.Point(6, 69);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(122, 23);
            this.button22.TabIndex = 3;
            this.button22.Text = "Mesh set editor...";
            this.button22.UseVisualStyleBackColor = true;
            this.button22.Click += new System.EventHandler(this.button22_Click);
            // 
            // button123
            // 
            this.button123.Location = new System.Drawing.Point(134, 69);
            this.button123.Name = "button123";
            this.button123.Size = new System.Drawing.Size(104, 23);
            this.button123.TabIndex = 4;
            this.button123.Text = "Use in all sets";
            this.button123.UseVisualStyleBackColor = true;
            this.button123.Click += new System.EventHandler(this.button123_Click);
            // 
            // button20
            // 
            this.button20.Location = new System.Drawing.Point(6, 98);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(140, 23);
            this.button20.TabIndex = 5;
            this.button20.Text = "Copy mesh sets 0 -> 1";
            this.button20.UseVisualStyleBackColor = true;
            this.button20.Click += new System.EventHandler(this.button20_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.listBox2);
            this.groupBox4.Controls.Add(this.label109);
            this.groupBox4.Controls.Add(this.numericUpDown13);
            this.groupBox4.Controls.Add(this.label110);
            this.groupBox4.Controls.Add(this.numericUpDown14);
            this.groupBox4.Controls.Add(this.label111);
            this.groupBox4.Controls.Add(this.numericUpDown15);
            this.groupBox4.Controls.Add(this.button10);
            this.groupBox4.Controls.Add(this.button11);
            this.groupBox4.Location = new System.Drawing.Point(301, 253);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(289, 135);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Markers";
            // 
            // listBox2
            // 
            this.listBox2.FormattingEnabled = true;
            this.listBox2.Location = new System.Drawing.Point(6, 19);
            this.listBox2.Name = "listBox2";
            this.listBox2.Size = new System.Drawing.Size(120, 108);
            this.listBox2.TabIndex = 0;
            this.listBox2.SelectedIndexChanged += new System.EventHandler(this.listBox2_SelectedIndexChanged);
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(132, 23);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(8, 13);
            this.label109.TabIndex = 1;
            this.label109.Text = "X";
            // 
            // numericUpDown13
            // 
            this.numericUpDown13.DecimalPlaces = 3;
            this.numericUpDown13.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown13.Location = new System.Drawing.Point(146, 19);
            this.numericUpDown13.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown13.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numericUpDown13.Name = "numericUpDown13";
            this.numericUpDown13.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown13.TabIndex = 2;
            this.numericUpDown13.ValueChanged += new System.EventHandler(this.numericUpDown13_ValueChanged);
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(132, 49);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(8, 13);
            this.label110.TabIndex = 3;
            this.label110.Text = "Y";
            // 
            // numericUpDown14
            // 
            this.numericUpDown14.DecimalPlaces = 3;
            this.numericUpDown14.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown14.Location = new System.Drawing.Point(146, 45);
            this.numericUpDown14.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown14.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numericUpDown14.Name = "numericUpDown14";
            this.numericUpDown14.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown14.TabIndex = 4;
            this.numericUpDown14.ValueChanged += new System.EventHandler(this.numericUpDown13_ValueChanged);
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(132, 75);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(8, 13);
            this.label111.TabIndex = 5;
            this.label111.Text = "Z";
            // 
            // numericUpDown15
            // 
            this.numericUpDown15.DecimalPlaces = 3;
            this.numericUpDown15.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown15.Location = new System.Drawing.Point(146, 71);
            this.numericUpDown15.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown15.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numericUpDown15.Name = "numericUpDown15";
            this.numericUpDown15.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown15.TabIndex = 6;
            this.numericUpDown15.ValueChanged += new System.EventHandler(this.numericUpDown13_ValueChanged);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(132, 97);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(60, 23);
            this.button10.TabIndex = 7;
            this.button10.Text = "Add";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(198, 97);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(60, 23);
            this.button11.TabIndex = 8;
            this.button11.Text = "Delete";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label112);
            this.groupBox5.Controls.Add(this.numericUpDown61);
            this.groupBox5.Controls.Add(this.button82);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Controls.Add(this.label113);
            this.groupBox5.Controls.Add(this.numericUpDown16);
            this.groupBox5.Controls.Add(this.button23);
            this.groupBox5.Controls.Add(this.button97);
            this.groupBox5.Location = new System.Drawing.Point(6, 394);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(289, 79);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Size and grid";
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(6, 25);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(38, 13);
            this.label112.TabIndex = 0;
            this.label112.Text = "Factor";
            // 
            // numericUpDown61
            // 
            this.numericUpDown61.DecimalPlaces = 3;
            this.numericUpDown61.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown61.Location = new System.Drawing.Point(50, 19);
            this.numericUpDown61.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown61.Name = "numericUpDown61";
            this.numericUpDown61.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown61.TabIndex = 1;
            this.numericUpDown61.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // button82
            // 
            this.button82.Location = new System.Drawing.Point(126, 19);
            this.button82.Name = "button82";
            this.button82.Size = new System.Drawing.Size(60, 23);
            this.button82.TabIndex = 2;
            this.button82.Text = "Resize";
            this.button82.UseVisualStyleBackColor = true;
            this.button82.Click += new System.EventHandler(this.button82_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(192, 25);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(62, 13);
            this.label15.TabIndex = 3;
            this.label15.Text = "Current: 1";
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(6, 54);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(38, 13);
            this.label113.TabIndex = 4;
            this.label113.Text = "Grid Z";
            // 
            // numericUpDown16
            // 
            this.numericUpDown16.DecimalPlaces = 2;
            this.numericUpDown16.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.numericUpDown16.Location = new System.Drawing.Point(50, 48);
            this.numericUpDown16.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericUpDown16.Name = "numericUpDown16";
            this.numericUpDown16.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown16.TabIndex = 5;
            this.numericUpDown16.ValueChanged += new System.EventHandler(this.numericUpDown16_ValueChanged);
            // 
            // button23
            // 
            this.button23.Location = new System.Drawing.Point(126, 48);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(80, 23);
            this.button23.TabIndex = 6;
            this.button23.Text = "Grid to Z=0";
            this.button23.UseVisualStyleBackColor = true;
            this.button23.Click += new System.EventHandler(this.button23_Click);
            // 
            // button97
            // 
            this.button97.Location = new System.Drawing.Point(212, 48);
            this.button97.Name = "button97";
            this.button97.Size = new System.Drawing.Size(75, 23);
            this.button97.TabIndex = 7;
            this.button97.Text = "Focus root";
            this.button97.UseVisualStyleBackColor = true;
            this.button97.Click += new System.EventHandler(this.button97_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.comboBox25);
            this.groupBox6.Controls.Add(this.comboBox26);
            this.groupBox6.Location = new System.Drawing.Point(301, 394);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(289, 48);
            this.groupBox6.TabIndex = 5;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Spare options";
            // 
            // comboBox25
            // 
            this.comboBox25.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox25.FormattingEnabled = true;
            this.comboBox25.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.comboBox25.Location = new System.Drawing.Point(6, 19);
            this.comboBox25.Name = "comboBox25";
            this.comboBox25.Size = new System.Drawing.Size(80, 21);
            this.comboBox25.TabIndex = 0;
            // 
            // comboBox26
            // 
            this.comboBox26.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox26.FormattingEnabled = true;
            this.comboBox26.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.comboBox26.Location = new System.Drawing.Point(92, 19);
            this.comboBox26.Name = "comboBox26";
            this.comboBox26.Size = new System.Drawing.Size(80, 21);
            this.comboBox26.TabIndex = 1;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.button24);
            this.tabPage2.Controls.Add(this.button5);
            this.tabPage2.Controls.Add(this.button35);
            this.tabPage2.Controls.Add(this.button136);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.groupBox9);
            this.tabPage2.Controls.Add(this.groupBox7);
            this.tabPage2.Controls.Add(this.groupBox8);
            this.tabPage2.Controls.Add(this.groupBox10);
            this.tabPage2.Controls.Add(this.groupBox11);
            this.tabPage2.Controls.Add(this.groupBox12);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(596, 810);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Pose";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tabPage2_MouseDown);
            // 
            // button24
            // 
            this.button24.Location = new System.Drawing.Point(6, 10);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(75, 23);
            this.button24.TabIndex = 0;
            this.button24.Text = "Slot to 0";
            this.button24.UseVisualStyleBackColor = true;
            this.button24.Click += new System.EventHandler(this.button24_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(87, 10);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(98, 23);
            this.button5.TabIndex = 1;
            this.button5.Text = "All slots to 0";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button35
            // 
            this.button35.Location = new System.Drawing.Point(191, 10);
            this.button35.Name = "button35";
            this.button35.Size = new System.Drawing.Size(98, 23);
            this.button35.TabIndex = 2;
            this.button35.Text = "Select joint 0";
            this.button35.UseVisualStyleBackColor = true;
            this.button35.Click += new System.EventHandler(this.button35_Click);
            // 
            // button136
            // 
            this.button136.Location = new System.Drawing.Point(295, 10);
            this.button136.Name = "button136";
            this.button136.Size = new System.Drawing.Size(23, 23);
            this.button136.TabIndex = 3;
            this.button136.Text = "?";
            this.button136.UseVisualStyleBackColor = true;
            this.button136.Click += new System.EventHandler(this.button136_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(324, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Joint: -";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.button38);
            this.groupBox9.Controls.Add(this.button40);
            this.groupBox9.Controls.Add(this.button39);
            this.groupBox9.Controls.Add(this.button124);
            this.groupBox9.Location = new System.Drawing.Point(400, 6);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(188, 254);
            this.groupBox9.TabIndex = 5;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Checked slots";
            // 
            // button38
            // 
            this.button38.Location = new System.Drawing.Point(6, 19);
            this.button38.Name = "button38";
            this.button38.Size = new System.Drawing.Size(176, 23);
            this.button38.TabIndex = 0;
            this.button38.Text = "Copy from prev. point";
            this.button38.UseVisualStyleBackColor = true;
            this.button38.Click += new System.EventHandler(this.button38_Click);
            // 
            // button40
            // 
            this.button40.Location = new System.Drawing.Point(6, 45);
            this.button40.Name = "button40";
            this.button40.Size = new System.Drawing.Size(176, 23);
            this.button40.TabIndex = 1;
            this.button40.Text = "Paste stored pose";
            this.button40.UseVisualStyleBackColor = true;
            this.button40.Click += new System.EventHandler(this.button40_Click);
            // 
            // button39
            // 
            this.button39.Location = new System.Drawing.Point(6, 71);
            this.button39.Name = "button39";
            this.button39.Size = new System.Drawing.Size(176, 23);
            this.button39.TabIndex = 2;
            this.button39.Text = "Fix joint position";
            this.button39.UseVisualStyleBackColor = true;
            this.button39.Click += new System.EventHandler(this.button39_Click);
            // 
            // button124
            // 
            this.button124.Location = new System.Drawing.Point(6, 224);
            this.button124.Name = "button124";
            this.button124.Size = new System.Drawing.Size(176, 23);
            this.button124.TabIndex = 3;
            this.button124.Text = "Zero checked joints";
            this.button124.UseVisualStyleBackColor = true;
            this.button124.Click += new System.EventHandler(this.button124_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label114);
            this.groupBox7.Controls.Add(this.numericUpDown7);
            this.groupBox7.Controls.Add(this.label115);
            this.groupBox7.Controls.Add(this.numericUpDown8);
            this.groupBox7.Controls.Add(this.label116);
            this.groupBox7.Controls.Add(this.numericUpDown9);
            this.groupBox7.Controls.Add(this.checkBox10);
            this.groupBox7.Controls.Add(this.button30);
            this.groupBox7.Location = new System.Drawing.Point(400, 266);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(188, 151);
            this.groupBox7.TabIndex = 6;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Selected joint";
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(6, 23);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(50, 13);
            this.label114.TabIndex = 0;
            this.label114.Text = "Offset X";
            // 
            // numericUpDown7
            // 
            this.numericUpDown7.DecimalPlaces = 3;
            this.numericUpDown7.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown7.Location = new System.Drawing.Point(62, 19);
            this.numericUpDown7.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown7.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numericUpDown7.Name = "numericUpDown7";
            this.numericUpDown7.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown7.TabIndex = 1;
            this.numericUpDown7.ValueChanged += new System.EventHandler(this.numericUpDown7_ValueChanged);
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(6, 49);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(50, 13);
            this.label115.TabIndex = 2;
            this.label115.Text = "Offset Y";
            // 
            // numericUpDown8
            // 
            this.numericUpDown8.DecimalPlaces = 3;
            this.numericUpDown8.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown8.Location = new System.Drawing.Point(62, 45);
            this.numericUpDown8.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown8.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numericUpDown8.Name = "numericUpDown8";
            this.numericUpDown8.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown8.TabIndex = 3;
            this.numericUpDown8.ValueChanged += new System.EventHandler(this.numericUpDown7_ValueChanged);
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(6, 75);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(50, 13);
            this.label116.TabIndex = 4;
            this.label116.Text = "Offset Z";
            // 
            // numericUpDown9
            // 
            this.numericUpDown9.DecimalPlaces = 3;
            this.numericUpDown9.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown9.Location = new System.Drawing.Point(62, 71);
            this.numericUpDown9.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown9.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numericUpDown9.Name = "numericUpDown9";
            this.numericUpDown9.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown9.TabIndex = 5;
            this.numericUpDown9.ValueChanged += new System.EventHandler(this.numericUpDown7_ValueChanged);
            // 
            // checkBox10
            // 
            this.checkBox10.AutoSize = true;
            this.checkBox10.Location = new System.Drawing.Point(6, 97);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Size = new System.Drawing.Size(76, 17);
            this.checkBox10.TabIndex = 6;
            this.checkBox10.Text = "Fix joint";
            this.checkBox10.UseVisualStyleBackColor = true;
            this.checkBox10.CheckedChanged += new System.EventHandler(this.checkBox10_CheckedChanged);
            // 
            // button30
            // 
            this.button30.Location = new System.Drawing.Point(6, 120);
            this.button30.Name = "button30";
            this.button30.Size = new System.Drawing.Size(80, 23);
            this.button30.TabIndex = 7;
            this.button30.Text = "Focus joint";
            this.button30.UseVisualStyleBackColor = true;
            this.button30.Click += new System.EventHandler(this.button30_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.listBox3);
            this.groupBox8.Location = new System.Drawing.Point(400, 423);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(188, 96);
            this.groupBox8.TabIndex = 7;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Joint groups";
            // 
            // listBox3
            // 
            this.listBox3.FormattingEnabled = true;
            this.listBox3.Location = new System.Drawing.Point(6, 19);
            this.listBox3.Name = "listBox3";
            this.listBox3.Size = new System.Drawing.Size(176, 69);
            this.listBox3.TabIndex = 0;
            this.listBox3.SelectedIndexChanged += new System.EventHandler(this.listBox3_SelectedIndexChanged);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.button14);
            this.groupBox10.Controls.Add(this.button15);
            this.groupBox10.Controls.Add(this.button16);
            this.groupBox10.Controls.Add(this.button18);
            this.groupBox10.Controls.Add(this.button12);
            this.groupBox10.Location = new System.Drawing.Point(6, 552);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(160, 154);
            this.groupBox10.TabIndex = 8;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Slot config";
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(6, 19);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(148, 23);
            this.button14.TabIndex = 0;
            this.button14.Text = "Store config";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(6, 45);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(148, 23);
            this.button15.TabIndex = 1;
            this.button15.Text = "Load config";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(6, 71);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(148, 23);
            this.button16.TabIndex = 2;
            this.button16.Text = "Load mirrored";
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // button18
            // 
            this.button18.Location = new System.Drawing.Point(6, 97);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(148, 23);
            this.button18.TabIndex = 3;
            this.button18.Text = "Store all joints";
            this.button18.UseVisualStyleBackColor = true;
            this.button18.Click += new System.EventHandler(this.button18_Click);
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(6, 123);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(148, 23);
            this.button12.TabIndex = 4;
            this.button12.Text = "Restore all joints";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.listBox10);
            this.groupBox11.Controls.Add(this.button84);
            this.groupBox11.Controls.Add(this.button83);
            this.groupBox11.Controls.Add(this.label117);
            this.groupBox11.Controls.Add(this.textBox10);
            this.groupBox11.Location = new System.Drawing.Point(172, 552);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(232, 148);
            this.groupBox11.TabIndex = 9;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Poses";
            // 
            // listBox10
            // 
            this.listBox10.FormattingEnabled = true;
            this.listBox10.Location = new System.Drawing.Point(6, 19);
            this.listBox10.Name = "listBox10";
            this.listBox10.Size = new System.Drawing.Size(136, 95);
            this.listBox10.TabIndex = 0;
            // 
            // button84
            // 
            this.button84.Location = new System.Drawing.Point(148, 19);
            this.button84.Name = "button84";
            this.button84.Size = new System.Drawing.Size(72, 23);
            this.button84.TabIndex = 1;
            this.button84.Text = "Store";
            this.button84.UseVisualStyleBackColor = true;
            this.button84.Click += new System.EventHandler(this.button84_Click);
            // 
            // button83
            // 
            this.button83.Location = new System.Drawing.Point(148, 48);
            this.button83.Name = "button83";
            this.button83.Size = new System.Drawing.Size(72, 23);
            this.button83.TabIndex = 2;
            this.button83.Text = "Apply";
            this.button83.UseVisualStyleBackColor = true;
            this.button83.Click += new System.EventHandler(this.button83_Click);
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(6, 124);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(26, 13);
            this.label117.TabIndex = 3;
            this.label117.Text = "Name";
            // 
            // textBox10
            // 
            this.textBox10.Location = new System.Drawing.Point(38, 120);
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new System.Drawing.Size(176, 20);
            this.textBox10.TabIndex = 4;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.numericUpDown51);
            this.groupBox12.Controls.Add(this.button125);
            this.groupBox12.Controls.Add(this.comboBox29);
            this.groupBox12.Controls.Add(this.button166);
            this.groupBox12.Controls.Add(this.checkBox28);
            this.groupBox12.Location = new System.Drawing.Point(410, 552);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(174, 102);
            this.groupBox12.TabIndex = 10;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Tools";
            // 
            // numericUpDown51
            // 
            this.numericUpDown51.DecimalPlaces = 2;
            this.numericUpDown51.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown51.Location = new System.Drawing.Point(6, 19);
            this.numericUpDown51.Name = "numericUpDown51";
            this.numericUpDown51.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown51.TabIndex = 0;
            this.numericUpDown51.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // button125
            // 
            this.button125.Location = new System.Drawing.Point(72, 19);
            this.button125.Name = "button125";
            this.button125.Size = new System.Drawing.Size(90, 23);
            this.button125.TabIndex = 1;
            this.button125.Text = "Jitter";
            this.button125.UseVisualStyleBackColor = true;
            this.button125.Click += new System.EventHandler(this.button125_Click);
            // 
            // comboBox29
            // 
            this.comboBox29.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox29.FormattingEnabled = true;
            this.comboBox29.Items.AddRange(new object[] {
            "knee",
            "hip",
            "body bend"});
            this.comboBox29.Location = new System.Drawing.Point(6, 48);
            this.comboBox29.Name = "comboBox29";
            this.comboBox29.Size = new System.Drawing.Size(100, 21);
            this.comboBox29.TabIndex = 2;
            // 
            // button166
            // 
            this.button166.Location = new System.Drawing.Point(112, 48);
            this.button166.Name = "button166";
            this.button166.Size = new System.Drawing.Size(56, 23);
            this.button166.TabIndex = 3;
            this.button166.Text = "Bend";
            this.button166.UseVisualStyleBackColor = true;
            this.button166.Click += new System.EventHandler(this.button166_Click);
            // 
            // checkBox28
            // 
            this.checkBox28.AutoSize = true;
            this.checkBox28.Location = new System.Drawing.Point(6, 77);
            this.checkBox28.Name = "checkBox28";
            this.checkBox28.Size = new System.Drawing.Size(94, 17);
            this.checkBox28.TabIndex = 4;
            this.checkBox28.Text = "Reverse bend";
            this.checkBox28.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox14);
            this.tabPage3.Controls.Add(this.groupBox15);
            this.tabPage3.Controls.Add(this.groupBox16);
            this.tabPage3.Controls.Add(this.groupBox17);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(596, 810);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Events";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.label118);
            this.groupBox14.Controls.Add(this.comboBox3);
            this.groupBox14.Controls.Add(this.label119);
            this.groupBox14.Controls.Add(this.comboBox15);
            this.groupBox14.Controls.Add(this.label120);
            this.groupBox14.Controls.Add(this.comboBox14);
            this.groupBox14.Controls.Add(this.label121);
            this.groupBox14.Controls.Add(this.numericUpDown18);
            this.groupBox14.Controls.Add(this.label122);
            this.groupBox14.Controls.Add(this.numericUpDown23);
            this.groupBox14.Controls.Add(this.label123);
            this.groupBox14.Controls.Add(this.numericUpDown36);
            this.groupBox14.Controls.Add(this.label124);
            this.groupBox14.Controls.Add(this.numericUpDown22);
            this.groupBox14.Controls.Add(this.label125);
            this.groupBox14.Controls.Add(this.numericUpDown19);
            this.groupBox14.Controls.Add(this.label126);
            this.groupBox14.Controls.Add(this.numericUpDown20);
            this.groupBox14.Controls.Add(this.label127);
            this.groupBox14.Controls.Add(this.numericUpDown34);
            this.groupBox14.Controls.Add(this.label128);
            this.groupBox14.Controls.Add(this.numericUpDown35);
            this.groupBox14.Controls.Add(this.label129);
            this.groupBox14.Controls.Add(this.numericUpDown57);
            this.groupBox14.Controls.Add(this.button45);
            this.groupBox14.Controls.Add(this.button48);
            this.groupBox14.Controls.Add(this.button42);
            this.groupBox14.Controls.Add(this.button56);
            this.groupBox14.Controls.Add(this.button50);
            this.groupBox14.Controls.Add(this.button57);
            this.groupBox14.Controls.Add(this.button162);
            this.groupBox14.Location = new System.Drawing.Point(6, 6);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(584, 158);
            this.groupBox14.TabIndex = 0;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Particle generator";
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(6, 24);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(38, 13);
            this.label118.TabIndex = 0;
            this.label118.Text = "Source";
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Location = new System.Drawing.Point(68, 19);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(130, 21);
            this.comboBox3.TabIndex = 1;
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(204, 24);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(74, 13);
            this.label119.TabIndex = 2;
            this.label119.Text = "Distribution";
            // 
            // comboBox15
            // 
            this.comboBox15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox15.FormattingEnabled = true;
            this.comboBox15.Items.AddRange(new object[] {
            "drift",
            "random"});
            this.comboBox15.Location = new System.Drawing.Point(284, 19);
            this.comboBox15.Name = "comboBox15";
            this.comboBox15.Size = new System.Drawing.Size(110, 21);
            this.comboBox15.TabIndex = 3;
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(400, 24);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(32, 13);
            this.label120.TabIndex = 4;
            this.label120.Text = "Stick";
            // 
            // comboBox14
            // 
            this.comboBox14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox14.FormattingEnabled = true;
            this.comboBox14.Items.AddRange(new object[] {
            "free",
            "stick to source"});
            this.comboBox14.Location = new System.Drawing.Point(438, 19);
            this.comboBox14.Name = "comboBox14";
            this.comboBox14.Size = new System.Drawing.Size(110, 21);
            this.comboBox14.TabIndex = 5;
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(6, 50);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(38, 13);
            this.label121.TabIndex = 6;
            this.label121.Text = "Amount";
            // 
            // numericUpDown18
            // 
            this.numericUpDown18.Location = new System.Drawing.Point(68, 46);
            this.numericUpDown18.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDown18.Name = "numericUpDown18";
            this.numericUpDown18.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown18.TabIndex = 7;
            this.numericUpDown18.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(144, 50);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(26, 13);
            this.label122.TabIndex = 8;
            this.label122.Text = "Last";
            // 
            // numericUpDown23
            // 
            this.numericUpDown23.Location = new System.Drawing.Point(212, 46);
            this.numericUpDown23.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDown23.Name = "numericUpDown23";
            this.numericUpDown23.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown23.TabIndex = 9;
            this.numericUpDown23.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(288, 50);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(32, 13);
            this.label123.TabIndex = 10;
            this.label123.Text = "Delay";
            // 
            // numericUpDown36
            // 
            this.numericUpDown36.Location = new System.Drawing.Point(344, 46);
            this.numericUpDown36.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDown36.Name = "numericUpDown36";
            this.numericUpDown36.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown36.TabIndex = 11;
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(420, 50);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(80, 13);
            this.label124.TabIndex = 12;
            this.label124.Text = "Gravity/group";
            // 
            // numericUpDown22
            // 
            this.numericUpDown22.Location = new System.Drawing.Point(506, 46);
            this.numericUpDown22.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numericUpDown22.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            -2147483648});
            this.numericUpDown22.Name = "numericUpDown22";
            this.numericUpDown22.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown22.TabIndex = 13;
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(6, 76);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(56, 13);
            this.label125.TabIndex = 14;
            this.label125.Text = "Size from";
            // 
            // numericUpDown19
            // 
            this.numericUpDown19.DecimalPlaces = 3;
            this.numericUpDown19.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown19.Location = new System.Drawing.Point(68, 72);
            this.numericUpDown19.Name = "numericUpDown19";
            this.numericUpDown19.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown19.TabIndex = 15;
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(144, 76);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(44, 13);
            this.label126.TabIndex = 16;
            this.label126.Text = "Size to";
            // 
            // numericUpDown20
            // 
            this.numericUpDown20.DecimalPlaces = 3;
            this.numericUpDown20.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown20.Location = new System.Drawing.Point(212, 72);
            this.numericUpDown20.Name = "numericUpDown20";
            this.numericUpDown20.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown20.TabIndex = 17;
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Location = new System.Drawing.Point(288, 76);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(32, 13);
            this.label127.TabIndex = 18;
            this.label127.Text = "Speed";
            // 
            // numericUpDown34
            // 
            this.numericUpDown34.DecimalPlaces = 3;
            this.numericUpDown34.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown34.Location = new System.Drawing.Point(344, 72);
            this.numericUpDown34.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericUpDown34.Name = "numericUpDown34";
            this.numericUpDown34.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown34.TabIndex = 19;
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Location = new System.Drawing.Point(420, 76);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(62, 13);
            this.label128.TabIndex = 20;
            this.label128.Text = "Dispersion";
            // 
            // numericUpDown35
            // 
            this.numericUpDown35.Location = new System.Drawing.Point(506, 72);
            this.numericUpDown35.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown35.Name = "numericUpDown35";
            this.numericUpDown35.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown35.TabIndex = 21;
            this.numericUpDown35.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(6, 104);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(50, 13);
            this.label129.TabIndex = 22;
            this.label129.Text = "Diameter";
            // 
            // numericUpDown57
            // 
            this.numericUpDown57.DecimalPlaces = 3;
            this.numericUpDown57.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown57.Location = new System.Drawing.Point(68, 98);
            this.numericUpDown57.Name = "numericUpDown57";
            this.numericUpDown57.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown57.TabIndex = 23;
            // 
            // button45
            // 
            this.button45.Location = new System.Drawing.Point(144, 98);
            this.button45.Name = "button45";
            this.button45.Size = new System.Drawing.Size(92, 23);
            this.button45.TabIndex = 24;
            this.button45.Text = "Material 1...";
            this.button45.UseVisualStyleBackColor = true;
            this.button45.Click += new System.EventHandler(this.button45_Click);
            // 
            // button48
            // 
            this.button48.Location = new System.Drawing.Point(242, 98);
            this.button48.Name = "button48";
            this.button48.Size = new System.Drawing.Size(92, 23);
            this.button48.TabIndex = 25;
            this.button48.Text = "Material 2...";
            this.button48.UseVisualStyleBackColor = true;
            this.button48.Click += new System.EventHandler(this.button48_Click);
            // 
            // button42
            // 
            this.button42.Location = new System.Drawing.Point(6, 127);
            this.button42.Name = "button42";
            this.button42.Size = new System.Drawing.Size(92, 23);
            this.button42.TabIndex = 26;
            this.button42.Text = "Add generator";
            this.button42.UseVisualStyleBackColor = true;
            this.button42.Click += new System.EventHandler(this.button42_Click);
            // 
            // button56
            // 
            this.button56.Location = new System.Drawing.Point(104, 127);
            this.button56.Name = "button56";
            this.button56.Size = new System.Drawing.Size(110, 23);
            this.button56.TabIndex = 27;
            this.button56.Text = "Change generator";
            this.button56.UseVisualStyleBackColor = true;
            this.button56.Click += new System.EventHandler(this.button56_Click);
            // 
            // button50
            // 
            this.button50.Location = new System.Drawing.Point(220, 127);
            this.button50.Name = "button50";
            this.button50.Size = new System.Drawing.Size(110, 23);
            this.button50.TabIndex = 28;
            this.button50.Text = "Remove generator";
            this.button50.UseVisualStyleBackColor = true;
            this.button50.Click += new System.EventHandler(this.button50_Click);
            // 
            // button57
            // 
            this.button57.Location = new System.Drawing.Point(336, 127);
            this.button57.Name = "button57";
            this.button57.Size = new System.Drawing.Size(104, 23);
            this.button57.TabIndex = 29;
            this.button57.Text = "Clear particles";
            this.button57.UseVisualStyleBackColor = true;
            this.button57.Click += new System.EventHandler(this.button57_Click);
            // 
            // button162
            // 
            this.button162.Location = new System.Drawing.Point(446, 127);
            this.button162.Name = "button162";
            this.button162.Size = new System.Drawing.Size(23, 23);
            this.button162.TabIndex = 30;
            this.button162.Text = "?";
            this.button162.UseVisualStyleBackColor = true;
            this.button162.Click += new System.EventHandler(this.button162_Click);
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.label130);
            this.groupBox15.Controls.Add(this.comboBox13);
            this.groupBox15.Controls.Add(this.label131);
            this.groupBox15.Controls.Add(this.numericUpDown25);
            this.groupBox15.Controls.Add(this.label132);
            this.groupBox15.Controls.Add(this.numericUpDown26);
            this.groupBox15.Controls.Add(this.label133);
            this.groupBox15.Controls.Add(this.numericUpDown33);
            this.groupBox15.Location = new System.Drawing.Point(6, 170);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(380, 74);
            this.groupBox15.TabIndex = 1;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Emitter source";
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Location = new System.Drawing.Point(6, 24);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(38, 13);
            this.label130.TabIndex = 0;
            this.label130.Text = "Source";
            // 
            // comboBox13
            // 
            this.comboBox13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox13.FormattingEnabled = true;
            this.comboBox13.Location = new System.Drawing.Point(50, 19);
            this.comboBox13.Name = "comboBox13";
            this.comboBox13.Size = new System.Drawing.Size(150, 21);
            this.comboBox13.TabIndex = 1;
            this.comboBox13.SelectedIndexChanged += new System.EventHandler(this.comboBox13_SelectedIndexChanged);
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Location = new System.Drawing.Point(6, 50);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(8, 13);
            this.label131.TabIndex = 2;
            this.label131.Text = "X";
            // 
            // numericUpDown25
            // 
            this.numericUpDown25.DecimalPlaces = 3;
            this.numericUpDown25.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown25.Location = new System.Drawing.Point(20, 46);
            this.numericUpDown25.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown25.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numericUpDown25.Name = "numericUpDown25";
            this.numericUpDown25.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown25.TabIndex = 3;
            this.numericUpDown25.ValueChanged += new System.EventHandler(this.numericUpDown25_ValueChanged);
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Location = new System.Drawing.Point(96, 50);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(8, 13);
            this.label132.TabIndex = 4;
            this.label132.Text = "Y";
            // 
            // numericUpDown26
            // 
            this.numericUpDown26.DecimalPlaces = 3;
            this.numericUpDown26.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown26.Location = new System.Drawing.Point(110, 46);
            this.numericUpDown26.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown26.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numericUpDown26.Name = "numericUpDown26";
            this.numericUpDown26.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown26.TabIndex = 5;
            this.numericUpDown26.ValueChanged += new System.EventHandler(this.numericUpDown25_ValueChanged);
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Location = new System.Drawing.Point(186, 50);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(8, 13);
            this.label133.TabIndex = 6;
            this.label133.Text = "Z";
            // 
            // numericUpDown33
            // 
            this.numericUpDown33.DecimalPlaces = 3;
            this.numericUpDown33.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown33.Location = new System.Drawing.Point(200, 46);
            this.numericUpDown33.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown33.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numericUpDown33.Name = "numericUpDown33";
            this.numericUpDown33.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown33.TabIndex = 7;
            this.numericUpDown33.ValueChanged += new System.EventHandler(this.numericUpDown25_ValueChanged);
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.button46);
            this.groupBox16.Controls.Add(this.button47);
            this.groupBox16.Location = new System.Drawing.Point(392, 170);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(198, 79);
            this.groupBox16.TabIndex = 2;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Merkers";
            // 
            // button46
            // 
            this.button46.Location = new System.Drawing.Point(6, 19);
            this.button46.Name = "button46";
            this.button46.Size = new System.Drawing.Size(110, 23);
            this.button46.TabIndex = 0;
            this.button46.Text = "Merker Off";
            this.button46.UseVisualStyleBackColor = true;
            this.button46.Click += new System.EventHandler(this.button46_Click);
            // 
            // button47
            // 
            this.button47.Location = new System.Drawing.Point(6, 48);
            this.button47.Name = "button47";
            this.button47.Size = new System.Drawing.Size(110, 23);
            this.button47.TabIndex = 1;
            this.button47.Text = "Clear merkers";
            this.button47.UseVisualStyleBackColor = true;
            this.button47.Click += new System.EventHandler(this.button47_Click);
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.label134);
            this.groupBox17.Controls.Add(this.comboBox10);
            this.groupBox17.Controls.Add(this.label135);
            this.groupBox17.Controls.Add(this.numericUpDown68);
            this.groupBox17.Controls.Add(this.button58);
            this.groupBox17.Controls.Add(this.button59);
            this.groupBox17.Controls.Add(this.label136);
            this.groupBox17.Controls.Add(this.numericUpDown52);
            this.groupBox17.Controls.Add(this.label137);
            this.groupBox17.Controls.Add(this.numericUpDown53);
            this.groupBox17.Controls.Add(this.button68);
            this.groupBox17.Controls.Add(this.button180);
            this.groupBox17.Controls.Add(this.listBox11);
            this.groupBox17.Controls.Add(this.groupBox18);
            this.groupBox17.Controls.Add(this.label138);
            this.groupBox17.Controls.Add(this.textBox12);
            this.groupBox17.Controls.Add(this.button103);
            this.groupBox17.Controls.Add(this.button104);
            this.groupBox17.Controls.Add(this.button105);
            this.groupBox17.Location = new System.Drawing.Point(6, 255);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(584, 323);
            this.groupBox17.TabIndex = 3;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Mesh set changes";
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Location = new System.Drawing.Point(6, 25);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(50, 13);
            this.label134.TabIndex = 0;
            this.label134.Text = "Mesh set";
            // 
            // comboBox10
            // 
            this.comboBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox10.FormattingEnabled = true;
            this.comboBox10.Location = new System.Drawing.Point(62, 19);
            this.comboBox10.Name = "comboBox10";
            this.comboBox10.Size = new System.Drawing.Size(150, 21);
            this.comboBox10.TabIndex = 1;
            this.comboBox10.SelectedIndexChanged += new System.EventHandler(this.comboBox10_SelectedIndexChanged);
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Location = new System.Drawing.Point(218, 25);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(32, 13);
            this.label135.TabIndex = 2;
            this.label135.Text = "Frame";
            // 
            // numericUpDown68
            // 
            this.numericUpDown68.Location = new System.Drawing.Point(256, 19);
            this.numericUpDown68.Maximum = new decimal(new int[] {
            1010,
            0,
            0,
            0});
            this.numericUpDown68.Name = "numericUpDown68";
            this.numericUpDown68.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown68.TabIndex = 3;
            this.numericUpDown68.ValueChanged += new System.EventHandler(this.numericUpDown68_ValueChanged);
            // 
            // button58
            // 
            this.button58.Location = new System.Drawing.Point(332, 19);
            this.button58.Name = "button58";
            this.button58.Size = new System.Drawing.Size(75, 23);
            this.button58.TabIndex = 4;
            this.button58.Text = "Add change";
            this.button58.UseVisualStyleBackColor = true;
            this.button58.Click += new System.EventHandler(this.button58_Click);
            // 
            // button59
            // 
            this.button59.Location = new System.Drawing.Point(413, 19);
            this.button59.Name = "button59";
            this.button59.Size = new System.Drawing.Size(92, 23);
            this.button59.TabIndex = 5;
            this.button59.Text = "Remove change";
            this.button59.UseVisualStyleBackColor = true;
            this.button59.Click += new System.EventHandler(this.button59_Click);
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Location = new System.Drawing.Point(6, 54);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(74, 13);
            this.label136.TabIndex = 6;
            this.label136.Text = "Colour group";
            // 
            // numericUpDown52
            // 
            this.numericUpDown52.Location = new System.Drawing.Point(86, 48);
            this.numericUpDown52.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.numericUpDown52.Name = "numericUpDown52";
            this.numericUpDown52.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown52.TabIndex = 7;
            this.numericUpDown52.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.numericUpDown52.ValueChanged += new System.EventHandler(this.numericUpDown52_ValueChanged);
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Location = new System.Drawing.Point(162, 54);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(38, 13);
            this.label137.TabIndex = 8;
            this.label137.Text = "Colour";
            // 
            // numericUpDown53
            // 
            this.numericUpDown53.Location = new System.Drawing.Point(206, 48);
            this.numericUpDown53.Name = "numericUpDown53";
            this.numericUpDown53.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown53.TabIndex = 9;
            this.numericUpDown53.ValueChanged += new System.EventHandler(this.numericUpDown53_ValueChanged);
            // 
            // button68
            // 
            this.button68.Location = new System.Drawing.Point(282, 48);
            this.button68.Name = "button68";
            this.button68.Size = new System.Drawing.Size(75, 23);
            this.button68.TabIndex = 10;
            this.button68.Text = "(unused)";
            this.button68.UseVisualStyleBackColor = true;
            this.button68.Click += new System.EventHandler(this.button68_Click);
            // 
            // button180
            // 
            this.button180.Location = new System.Drawing.Point(363, 48);
            this.button180.Name = "button180";
            this.button180.Size = new System.Drawing.Size(23, 23);
            this.button180.TabIndex = 11;
            this.button180.Text = "?";
            this.button180.UseVisualStyleBackColor = true;
            this.button180.Click += new System.EventHandler(this.button180_Click);
            // 
            // listBox11
            // 
            this.listBox11.FormattingEnabled = true;
            this.listBox11.Location = new System.Drawing.Point(6, 77);
            this.listBox11.Name = "listBox11";
            this.listBox11.Size = new System.Drawing.Size(300, 238);
            this.listBox11.TabIndex = 12;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.radioButton1);
            this.groupBox18.Controls.Add(this.radioButton2);
            this.groupBox18.Controls.Add(this.radioButton3);
            this.groupBox18.Location = new System.Drawing.Point(312, 77);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(150, 84);
            this.groupBox18.TabIndex = 13;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Show";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(6, 19);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(82, 17);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "All meshes";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(6, 39);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(88, 17);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.Text = "Switched on";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(6, 59);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(94, 17);
            this.radioButton3.TabIndex = 2;
            this.radioButton3.Text = "Switched off";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Location = new System.Drawing.Point(312, 171);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(38, 13);
            this.label138.TabIndex = 14;
            this.label138.Text = "Filter";
            // 
            // textBox12
            // 
            this.textBox12.Location = new System.Drawing.Point(356, 167);
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new System.Drawing.Size(114, 20);
            this.textBox12.TabIndex = 15;
            this.textBox12.TextChanged += new System.EventHandler(this.textBox12_TextChanged);
            // 
            // button103
            // 
            this.button103.Location = new System.Drawing.Point(312, 193);
            this.button103.Name = "button103";
            this.button103.Size = new System.Drawing.Size(150, 23);
            this.button103.TabIndex = 16;
            this.button103.Text = "Add ON";
            this.button103.UseVisualStyleBackColor = true;
            this.button103.Click += new System.EventHandler(this.button103_Click);
            // 
            // button104
            // 
            this.button104.Location = new System.Drawing.Point(312, 222);
            this.button104.Name = "button104";
            this.button104.Size = new System.Drawing.Size(150, 23);
            this.button104.TabIndex = 17;
            this.button104.Text = "Add OFF";
            this.button104.UseVisualStyleBackColor = true;
            this.button104.Click += new System.EventHandler(this.button104_Click);
            // 
            // button105
            // 
            this.button105.Location = new System.Drawing.Point(312, 251);
            this.button105.Name = "button105";
            this.button105.Size = new System.Drawing.Size(150, 23);
            this.button105.TabIndex = 18;
            this.button105.Text = "Remove";
            this.button105.UseVisualStyleBackColor = true;
            this.button105.Click += new System.EventHandler(this.button105_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox19);
            this.tabPage4.Controls.Add(this.groupBox20);
            this.tabPage4.Controls.Add(this.groupBox22);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(596, 810);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Sounds";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.label39);
            this.groupBox19.Controls.Add(this.textBox2);
            this.groupBox19.Controls.Add(this.button63);
            this.groupBox19.Controls.Add(this.button134);
            this.groupBox19.Controls.Add(this.label139);
            this.groupBox19.Controls.Add(this.comboBox21);
            this.groupBox19.Controls.Add(this.button133);
            this.groupBox19.Location = new System.Drawing.Point(6, 6);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(584, 98);
            this.groupBox19.TabIndex = 0;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Background sound";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(6, 20);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(38, 13);
            this.label39.TabIndex = 0;
            this.label39.Text = "Set: -";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(6, 38);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(360, 20);
            this.textBox2.TabIndex = 1;
            this.textBox2.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            // 
            // button63
            // 
            this.button63.Location = new System.Drawing.Point(372, 38);
            this.button63.Name = "button63";
            this.button63.Size = new System.Drawing.Size(75, 23);
            this.button63.TabIndex = 2;
            this.button63.Text = "Browse...";
            this.button63.UseVisualStyleBackColor = true;
            this.button63.Click += new System.EventHandler(this.button63_Click);
            // 
            // button134
            // 
            this.button134.Location = new System.Drawing.Point(453, 38);
            this.button134.Name = "button134";
            this.button134.Size = new System.Drawing.Size(75, 23);
            this.button134.TabIndex = 3;
            this.button134.Text = "Clear";
            this.button134.UseVisualStyleBackColor = true;
            this.button134.Click += new System.EventHandler(this.button134_Click);
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Location = new System.Drawing.Point(6, 73);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(32, 13);
            this.label139.TabIndex = 4;
            this.label139.Text = "Track";
            // 
            // comboBox21
            // 
            this.comboBox21.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox21.FormattingEnabled = true;
            this.comboBox21.Items.AddRange(new object[] {
            "bck01.wav",
            "bck02.wav",
            "bck03.wav",
            "bck04.wav",
            "bck05.wav",
            "bck06.wav",
            "bck07.wav",
            "bck08.wav",
            "bck09.wav",
            "bck10.wav",
            "bck11.wav",
            "bck12.wav",
            "bck13.wav",
            "bck14.wav",
            "bck15.wav",
            "bck16.wav",
            "bck17.wav",
            "bck18.wav",
            "bck19.wav",
            "bck20.wav"});
            this.comboBox21.Location = new System.Drawing.Point(44, 67);
            this.comboBox21.Name = "comboBox21";
            this.comboBox21.Size = new System.Drawing.Size(120, 21);
            this.comboBox21.TabIndex = 5;
            // 
            // button133
            // 
            this.button133.Location = new System.Drawing.Point(170, 67);
            this.button133.Name = "button133";
            this.button133.Size = new System.Drawing.Size(75, 23);
            this.button133.TabIndex = 6;
            this.button133.Text = "Use track";
            this.button133.UseVisualStyleBackColor = true;
            this.button133.Click += new System.EventHandler(this.button133_Click);
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.listBox5);
            this.groupBox20.Controls.Add(this.button60);
            this.groupBox20.Controls.Add(this.button61);
            this.groupBox20.Controls.Add(this.button62);
            this.groupBox20.Controls.Add(this.button67);
            this.groupBox20.Controls.Add(this.textBox3);
            this.groupBox20.Controls.Add(this.button64);
            this.groupBox20.Controls.Add(this.label140);
            this.groupBox20.Controls.Add(this.numericUpDown24);
            this.groupBox20.Controls.Add(this.label141);
            this.groupBox20.Controls.Add(this.numericUpDown37);
            this.groupBox20.Controls.Add(this.label142);
            this.groupBox20.Controls.Add(this.numericUpDown38);
            this.groupBox20.Controls.Add(this.label143);
            this.groupBox20.Controls.Add(this.comboBox11);
            this.groupBox20.Location = new System.Drawing.Point(6, 110);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(584, 230);
            this.groupBox20.TabIndex = 1;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "Random sounds";
            // 
            // listBox5
            // 
            this.listBox5.FormattingEnabled = true;
            this.listBox5.Location = new System.Drawing.Point(6, 19);
            this.listBox5.Name = "listBox5";
            this.listBox5.Size = new System.Drawing.Size(360, 121);
            this.listBox5.TabIndex = 0;
            this.listBox5.SelectedIndexChanged += new System.EventHandler(this.listBox5_SelectedIndexChanged);
            // 
            // button60
            // 
            this.button60.Location = new System.Drawing.Point(372, 19);
            this.button60.Name = "button60";
            this.button60.Size = new System.Drawing.Size(120, 23);
            this.button60.TabIndex = 1;
            this.button60.Text = "Add sound";
            this.button60.UseVisualStyleBackColor = true;
            this.button60.Click += new System.EventHandler(this.button60_Click);
            // 
            // button61
            // 
            this.button61.Location = new System.Drawing.Point(372, 48);
            this.button61.Name = "button61";
            this.button61.Size = new System.Drawing.Size(120, 23);
            this.button61.TabIndex = 2;
            this.button61.Text = "Change sound";
            this.button61.UseVisualStyleBackColor = true;
            this.button61.Click += new System.EventHandler(this.button61_Click);
            // 
            // button62
            // 
            this.button62.Location = new System.Drawing.Point(372, 77);
            this.button62.Name = "button62";
            this.button62.Size = new System.Drawing.Size(120, 23);
            this.button62.TabIndex = 3;
            this.button62.Text = "Remove sound";
            this.button62.UseVisualStyleBackColor = true;
            this.button62.Click += new System.EventHandler(this.button62_Click);
            // 
            // button67
            // 
            this.button67.Location = new System.Drawing.Point(372, 106);
            this.button67.Name = "button67";
            this.button67.Size = new System.Drawing.Size(120, 23);
            this.button67.TabIndex = 4;
            this.button67.Text = "Clear set sounds";
            this.button67.UseVisualStyleBackColor = true;
            this.button67.Click += new System.EventHandler(this.button67_Click);
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(6, 146);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(360, 20);
            this.textBox3.TabIndex = 5;
            // 
            // button64
            // 
            this.button64.Location = new System.Drawing.Point(372, 146);
            this.button64.Name = "button64";
            this.button64.Size = new System.Drawing.Size(75, 23);
            this.button64.TabIndex = 6;
            this.button64.Text = "Browse...";
            this.button64.UseVisualStyleBackColor = true;
            this.button64.Click += new System.EventHandler(this.button64_Click);
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Location = new System.Drawing.Point(6, 179);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(80, 13);
            this.label140.TabIndex = 7;
            this.label140.Text = "Sound prob. %";
            // 
            // numericUpDown24
            // 
            this.numericUpDown24.Location = new System.Drawing.Point(92, 175);
            this.numericUpDown24.Name = "numericUpDown24";
            this.numericUpDown24.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown24.TabIndex = 8;
            this.numericUpDown24.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.Location = new System.Drawing.Point(6, 206);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(68, 13);
            this.label141.TabIndex = 9;
            this.label141.Text = "Chance 1 in";
            // 
            // numericUpDown37
            // 
            this.numericUpDown37.Location = new System.Drawing.Point(92, 201);
            this.numericUpDown37.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown37.Name = "numericUpDown37";
            this.numericUpDown37.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown37.TabIndex = 10;
            this.numericUpDown37.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDown37.ValueChanged += new System.EventHandler(this.numericUpDown37_ValueChanged);
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.Location = new System.Drawing.Point(168, 206);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(20, 13);
            this.label142.TabIndex = 11;
            this.label142.Text = "Gap";
            // 
            // numericUpDown38
            // 
            this.numericUpDown38.Location = new System.Drawing.Point(194, 201);
            this.numericUpDown38.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown38.Name = "numericUpDown38";
            this.numericUpDown38.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown38.TabIndex = 12;
            this.numericUpDown38.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDown38.ValueChanged += new System.EventHandler(this.numericUpDown38_ValueChanged);
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.Location = new System.Drawing.Point(270, 206);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(38, 13);
            this.label143.TabIndex = 13;
            this.label143.Text = "Preset";
            // 
            // comboBox11
            // 
            this.comboBox11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox11.FormattingEnabled = true;
            this.comboBox11.Items.AddRange(new object[] {
            "1",
            "5",
            "10",
            "20",
            "30",
            "50",
            "100",
            "200",
            "500"});
            this.comboBox11.Location = new System.Drawing.Point(314, 201);
            this.comboBox11.Name = "comboBox11";
            this.comboBox11.Size = new System.Drawing.Size(70, 21);
            this.comboBox11.TabIndex = 14;
            this.comboBox11.SelectedIndexChanged += new System.EventHandler(this.comboBox11_SelectedIndexChanged);
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.label38);
            this.groupBox22.Controls.Add(this.textBox13);
            this.groupBox22.Controls.Add(this.button126);
            this.groupBox22.Controls.Add(this.label144);
            this.groupBox22.Controls.Add(this.comboBox19);
            this.groupBox22.Controls.Add(this.button129);
            this.groupBox22.Controls.Add(this.button66);
            this.groupBox22.Controls.Add(this.button163);
            this.groupBox22.Location = new System.Drawing.Point(6, 346);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(584, 108);
            this.groupBox22.TabIndex = 2;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "Sound type";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(6, 25);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(56, 13);
            this.label38.TabIndex = 0;
            this.label38.Text = "Sound dir";
            // 
            // textBox13
            // 
            this.textBox13.Location = new System.Drawing.Point(68, 19);
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new System.Drawing.Size(300, 20);
            this.textBox13.TabIndex = 1;
            this.textBox13.TextChanged += new System.EventHandler(this.textBox13_TextChanged);
            // 
            // button126
            // 
            this.button126.Location = new System.Drawing.Point(374, 19);
            this.button126.Name = "button126";
            this.button126.Size = new System.Drawing.Size(104, 23);
            this.button126.TabIndex = 2;
            this.button126.Text = "Dir to all sets";
            this.button126.UseVisualStyleBackColor = true;
            this.button126.Click += new System.EventHandler(this.button126_Click);
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.Location = new System.Drawing.Point(6, 54);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(26, 13);
            this.label144.TabIndex = 3;
            this.label144.Text = "Type";
            // 
            // comboBox19
            // 
            this.comboBox19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox19.FormattingEnabled = true;
            this.comboBox19.Items.AddRange(new object[] {
            "0 - general",
            "1 - mis/dog/rid/sex (dir)",
            "2 - org (dir)",
            "3 - bj",
            "4 - bj deep",
            "5 - bj org",
            "6 - hj",
            "7 - hj org",
            "8",
            "9",
            "10",
            "11 - (dir)"});
            this.comboBox19.Location = new System.Drawing.Point(38, 48);
            this.comboBox19.Name = "comboBox19";
            this.comboBox19.Size = new System.Drawing.Size(180, 21);
            this.comboBox19.TabIndex = 4;
            this.comboBox19.SelectedIndexChanged += new System.EventHandler(this.comboBox19_SelectedIndexChanged);
            // 
            // button129
            // 
            this.button129.Location = new System.Drawing.Point(224, 48);
            this.button129.Name = "button129";
            this.button129.Size = new System.Drawing.Size(110, 23);
            this.button129.TabIndex = 5;
            this.button129.Text = "Auto sound types";
            this.button129.UseVisualStyleBackColor = true;
            this.button129.Click += new System.EventHandler(this.button129_Click);
            // 
            // button66
            // 
            this.button66.Location = new System.Drawing.Point(6, 77);
            this.button66.Name = "button66";
            this.button66.Size = new System.Drawing.Size(75, 23);
            this.button66.TabIndex = 6;
            this.button66.Text = "(unused)";
            this.button66.UseVisualStyleBackColor = true;
            this.button66.Click += new System.EventHandler(this.button66_Click);
            // 
            // button163
            // 
            this.button163.Location = new System.Drawing.Point(87, 77);
            this.button163.Name = "button163";
            this.button163.Size = new System.Drawing.Size(23, 23);
            this.button163.TabIndex = 7;
            this.button163.Text = "?";
            this.button163.UseVisualStyleBackColor = true;
            this.button163.Click += new System.EventHandler(this.button163_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.groupBox23);
            this.tabPage5.Controls.Add(this.groupBox24);
            this.tabPage5.Controls.Add(this.groupBox25);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(596, 810);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Joints";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.listBox6);
            this.groupBox23.Controls.Add(this.button65);
            this.groupBox23.Controls.Add(this.button164);
            this.groupBox23.Location = new System.Drawing.Point(6, 6);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(289, 320);
            this.groupBox23.TabIndex = 0;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "Active joints";
            // 
            // listBox6
            // 
            this.listBox6.FormattingEnabled = true;
            this.listBox6.Location = new System.Drawing.Point(6, 19);
            this.listBox6.Name = "listBox6";
            this.listBox6.Size = new System.Drawing.Size(276, 264);
            this.listBox6.TabIndex = 0;
            // 
            // button65
            // 
            this.button65.Location = new System.Drawing.Point(6, 289);
            this.button65.Name = "button65";
            this.button65.Size = new System.Drawing.Size(92, 23);
            this.button65.TabIndex = 1;
            this.button65.Text = "Toggle active";
            this.button65.UseVisualStyleBackColor = true;
            this.button65.Click += new System.EventHandler(this.button65_Click);
            // 
            // button164
            // 
            this.button164.Location = new System.Drawing.Point(104, 289);
            this.button164.Name = "button164";
            this.button164.Size = new System.Drawing.Size(23, 23);
            this.button164.TabIndex = 2;
            this.button164.Text = "?";
            this.button164.UseVisualStyleBackColor = true;
            this.button164.Click += new System.EventHandler(this.button164_Click);
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.label145);
            this.groupBox24.Controls.Add(this.comboBox1);
            this.groupBox24.Controls.Add(this.label146);
            this.groupBox24.Controls.Add(this.numericUpDown1);
            this.groupBox24.Controls.Add(this.label147);
            this.groupBox24.Controls.Add(this.numericUpDown2);
            this.groupBox24.Controls.Add(this.label148);
            this.groupBox24.Controls.Add(this.numericUpDown3);
            this.groupBox24.Controls.Add(this.checkBox7);
            this.groupBox24.Controls.Add(this.button6);
            this.groupBox24.Controls.Add(this.button106);
            this.groupBox24.Controls.Add(this.button28);
            this.groupBox24.Controls.Add(this.button119);
            this.groupBox24.Controls.Add(this.button76);
            this.groupBox24.Location = new System.Drawing.Point(301, 6);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(289, 236);
            this.groupBox24.TabIndex = 1;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "Joint position";
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.Location = new System.Drawing.Point(6, 24);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(32, 13);
            this.label145.TabIndex = 0;
            this.label145.Text = "Joint";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(44, 19);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(200, 21);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.Location = new System.Drawing.Point(6, 50);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(8, 13);
            this.label146.TabIndex = 2;
            this.label146.Text = "X";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.DecimalPlaces = 3;
            this.numericUpDown1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown1.Location = new System.Drawing.Point(20, 46);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown1.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown1.TabIndex = 3;
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.Location = new System.Drawing.Point(6, 76);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(8, 13);
            this.label147.TabIndex = 4;
            this.label147.Text = "Y";
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.DecimalPlaces = 3;
            this.numericUpDown2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown2.Location = new System.Drawing.Point(20, 72);
            this.numericUpDown2.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown2.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown2.TabIndex = 5;
            this.numericUpDown2.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.Location = new System.Drawing.Point(6, 102);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(8, 13);
            this.label148.TabIndex = 6;
            this.label148.Text = "Z";
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.DecimalPlaces = 3;
            this.numericUpDown3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown3.Location = new System.Drawing.Point(20, 98);
            this.numericUpDown3.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown3.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown3.TabIndex = 7;
            this.numericUpDown3.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new System.Drawing.Point(6, 124);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(220, 17);
            this.checkBox7.TabIndex = 8;
            this.checkBox7.Text = "Move child joints and meshes back";
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(6, 147);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(130, 23);
            this.button6.TabIndex = 9;
            this.button6.Text = "Store position";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button106
            // 
            this.button106.Location = new System.Drawing.Point(142, 147);
            this.button106.Name = "button106";
            this.button106.Size = new System.Drawing.Size(130, 23);
            this.button106.TabIndex = 10;
            this.button106.Text = "Paste position";
            this.button106.UseVisualStyleBackColor = true;
            this.button106.Click += new System.EventHandler(this.button106_Click);
            // 
            // button28
            // 
            this.button28.Location = new System.Drawing.Point(6, 176);
            this.button28.Name = "button28";
            this.button28.Size = new System.Drawing.Size(130, 23);
            this.button28.TabIndex = 11;
            this.button28.Text = "Paste, Y mirrored";
            this.button28.UseVisualStyleBackColor = true;
            this.button28.Click += new System.EventHandler(this.button28_Click);
            // 
            // button119
            // 
            this.button119.Location = new System.Drawing.Point(142, 176);
            this.button119.Name = "button119";
            this.button119.Size = new System.Drawing.Size(130, 23);
            this.button119.TabIndex = 12;
            this.button119.Text = "Copy from pair";
            this.button119.UseVisualStyleBackColor = true;
            this.button119.Click += new System.EventHandler(this.button119_Click);
            // 
            // button76
            // 
            this.button76.Location = new System.Drawing.Point(6, 205);
            this.button76.Name = "button76";
            this.button76.Size = new System.Drawing.Size(130, 23);
            this.button76.TabIndex = 13;
            this.button76.Text = "Positions from model 1";
            this.button76.UseVisualStyleBackColor = true;
            this.button76.Click += new System.EventHandler(this.button76_Click);
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.label149);
            this.groupBox25.Controls.Add(this.comboBox9);
            this.groupBox25.Controls.Add(this.checkBox13);
            this.groupBox25.Controls.Add(this.checkBox30);
            this.groupBox25.Controls.Add(this.label150);
            this.groupBox25.Controls.Add(this.numericUpDown27);
            this.groupBox25.Controls.Add(this.label151);
            this.groupBox25.Controls.Add(this.numericUpDown28);
            this.groupBox25.Controls.Add(this.label152);
            this.groupBox25.Controls.Add(this.numericUpDown29);
            this.groupBox25.Controls.Add(this.label153);
            this.groupBox25.Controls.Add(this.numericUpDown30);
            this.groupBox25.Controls.Add(this.label154);
            this.groupBox25.Controls.Add(this.numericUpDown31);
            this.groupBox25.Controls.Add(this.label155);
            this.groupBox25.Controls.Add(this.numericUpDown32);
            this.groupBox25.Controls.Add(this.button52);
            this.groupBox25.Controls.Add(this.button53);
            this.groupBox25.Controls.Add(this.button111);
            this.groupBox25.Controls.Add(this.button120);
            this.groupBox25.Location = new System.Drawing.Point(6, 332);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(584, 129);
            this.groupBox25.TabIndex = 2;
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "Offset a joint in all points";
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.Location = new System.Drawing.Point(6, 24);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(32, 13);
            this.label149.TabIndex = 0;
            this.label149.Text = "Joint";
            // 
            // comboBox9
            // 
            this.comboBox9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox9.FormattingEnabled = true;
            this.comboBox9.Location = new System.Drawing.Point(44, 19);
            this.comboBox9.Name = "comboBox9";
            this.comboBox9.Size = new System.Drawing.Size(200, 21);
            this.comboBox9.TabIndex = 1;
            // 
            // checkBox13
            // 
            this.checkBox13.AutoSize = true;
            this.checkBox13.Location = new System.Drawing.Point(250, 21);
            this.checkBox13.Name = "checkBox13";
            this.checkBox13.Size = new System.Drawing.Size(70, 17);
            this.checkBox13.TabIndex = 2;
            this.checkBox13.Text = "All sets";
            this.checkBox13.UseVisualStyleBackColor = true;
            // 
            // checkBox30
            // 
            this.checkBox30.AutoSize = true;
            this.checkBox30.Location = new System.Drawing.Point(326, 21);
            this.checkBox30.Name = "checkBox30";
            this.checkBox30.Size = new System.Drawing.Size(106, 17);
            this.checkBox30.TabIndex = 3;
            this.checkBox30.Text = "Mirror to pair";
            this.checkBox30.UseVisualStyleBackColor = true;
            // 
            // label150
            // 
            this.label150.AutoSize = true;
            this.label150.Location = new System.Drawing.Point(6, 50);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(50, 13);
            this.label150.TabIndex = 4;
            this.label150.Text = "Offset X";
            // 
            // numericUpDown27
            // 
            this.numericUpDown27.DecimalPlaces = 3;
            this.numericUpDown27.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown27.Location = new System.Drawing.Point(62, 46);
            this.numericUpDown27.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown27.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numericUpDown27.Name = "numericUpDown27";
            this.numericUpDown27.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown27.TabIndex = 5;
            // 
            // label151
            // 
            this.label151.AutoSize = true;
            this.label151.Location = new System.Drawing.Point(138, 50);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(8, 13);
            this.label151.TabIndex = 6;
            this.label151.Text = "Y";
            // 
            // numericUpDown28
            // 
            this.numericUpDown28.DecimalPlaces = 3;
            this.numericUpDown28.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown28.Location = new System.Drawing.Point(152, 46);
            this.numericUpDown28.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown28.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numericUpDown28.Name = "numericUpDown28";
            this.numericUpDown28.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown28.TabIndex = 7;
            // 
            // label152
            // 
            this.label152.AutoSize = true;
            this.label152.Location = new System.Drawing.Point(228, 50);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(8, 13);
            this.label152.TabIndex = 8;
            this.label152.Text = "Z";
            // 
            // numericUpDown29
            // 
            this.numericUpDown29.DecimalPlaces = 3;
            this.numericUpDown29.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown29.Location = new System.Drawing.Point(242, 46);
            this.numericUpDown29.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown29.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numericUpDown29.Name = "numericUpDown29";
            this.numericUpDown29.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown29.TabIndex = 9;
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.Location = new System.Drawing.Point(6, 76);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(44, 13);
            this.label153.TabIndex = 10;
            this.label153.Text = "Angle X";
            // 
            // numericUpDown30
            // 
            this.numericUpDown30.DecimalPlaces = 1;
            this.numericUpDown30.Location = new System.Drawing.Point(62, 72);
            this.numericUpDown30.Maximum = new decimal(new int[] {
            720,
            0,
            0,
            0});
            this.numericUpDown30.Minimum = new decimal(new int[] {
            720,
            0,
            0,
            -2147483648});
            this.numericUpDown30.Name = "numericUpDown30";
            this.numericUpDown30.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown30.TabIndex = 11;
            // 
            // label154
            // 
            this.label154.AutoSize = true;
            this.label154.Location = new System.Drawing.Point(138, 76);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(8, 13);
            this.label154.TabIndex = 12;
            this.label154.Text = "Y";
            // 
            // numericUpDown31
            // 
            this.numericUpDown31.DecimalPlaces = 1;
            this.numericUpDown31.Location = new System.Drawing.Point(152, 72);
            this.numericUpDown31.Maximum = new decimal(new int[] {
            720,
            0,
            0,
            0});
            this.numericUpDown31.Minimum = new decimal(new int[] {
            720,
            0,
            0,
            -2147483648});
            this.numericUpDown31.Name = "numericUpDown31";
            this.numericUpDown31.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown31.TabIndex = 13;
            // 
            // label155
            // 
            this.label155.AutoSize = true;
            this.label155.Location = new System.Drawing.Point(228, 76);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(8, 13);
            this.label155.TabIndex = 14;
            this.label155.Text = "Z";
            // 
            // numericUpDown32
            // 
            this.numericUpDown32.DecimalPlaces = 1;
            this.numericUpDown32.Location = new System.Drawing.Point(242, 72);
            this.numericUpDown32.Maximum = new decimal(new int[] {
            720,
            0,
            0,
            0});
            this.numericUpDown32.Minimum = new decimal(new int[] {
            720,
            0,
            0,
            -2147483648});
            this.numericUpDown32.Name = "numericUpDown32";
            this.numericUpDown32.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown32.TabIndex = 15;
            // 
            // button52
            // 
            this.button52.Location = new System.Drawing.Point(6, 98);
            this.button52.Name = "button52";
            this.button52.Size = new System.Drawing.Size(75, 23);
            this.button52.TabIndex = 16;
            this.button52.Text = "Add offset";
            this.button52.UseVisualStyleBackColor = true;
            this.button52.Click += new System.EventHandler(this.button52_Click);
            // 
            // button53
            // 
            this.button53.Location = new System.Drawing.Point(87, 98);
            this.button53.Name = "button53";
            this.button53.Size = new System.Drawing.Size(104, 23);
            this.button53.TabIndex = 17;
            this.button53.Text = "Subtract offset";
            this.button53.UseVisualStyleBackColor = true;
            this.button53.Click += new System.EventHandler(this.button53_Click);
            // 
            // button111
            // 
            this.button111.Location = new System.Drawing.Point(197, 98);
            this.button111.Name = "button111";
            this.button111.Size = new System.Drawing.Size(104, 23);
            this.button111.TabIndex = 18;
            this.button111.Text = "Read from point";
            this.button111.UseVisualStyleBackColor = true;
            this.button111.Click += new System.EventHandler(this.button111_Click);
            // 
            // button120
            // 
            this.button120.Location = new System.Drawing.Point(307, 98);
            this.button120.Name = "button120";
            this.button120.Size = new System.Drawing.Size(134, 23);
            this.button120.TabIndex = 19;
            this.button120.Text = "Zero joint in points";
            this.button120.UseVisualStyleBackColor = true;
            this.button120.Click += new System.EventHandler(this.button120_Click);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.groupBox26);
            this.tabPage6.Controls.Add(this.groupBox28);
            this.tabPage6.Controls.Add(this.groupBox29);
            this.tabPage6.Controls.Add(this.groupBox30);
            this.tabPage6.Controls.Add(this.groupBox31);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(596, 810);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Anim";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.label156);
            this.groupBox26.Controls.Add(this.textBox1);
            this.groupBox26.Controls.Add(this.button4);
            this.groupBox26.Controls.Add(this.button71);
            this.groupBox26.Controls.Add(this.button81);
            this.groupBox26.Controls.Add(this.button3);
            this.groupBox26.Controls.Add(this.button43);
            this.groupBox26.Location = new System.Drawing.Point(6, 6);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(584, 79);
            this.groupBox26.TabIndex = 0;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "Animation file";
            // 
            // label156
            // 
            this.label156.AutoSize = true;
            this.label156.Location = new System.Drawing.Point(6, 25);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(26, 13);
            this.label156.TabIndex = 0;
            this.label156.Text = "Name";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(38, 19);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(250, 20);
            this.textBox1.TabIndex = 1;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(294, 19);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(86, 23);
            this.button4.TabIndex = 2;
            this.button4.Text = "Load anim...";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button71
            // 
            this.button71.Location = new System.Drawing.Point(386, 19);
            this.button71.Name = "button71";
            this.button71.Size = new System.Drawing.Size(116, 23);
            this.button71.TabIndex = 3;
            this.button71.Text = "Load default anim";
            this.button71.UseVisualStyleBackColor = true;
            this.button71.Click += new System.EventHandler(this.button71_Click);
            // 
            // button81
            // 
            this.button81.Location = new System.Drawing.Point(6, 48);
            this.button81.Name = "button81";
            this.button81.Size = new System.Drawing.Size(122, 23);
            this.button81.TabIndex = 4;
            this.button81.Text = "Load matching anim";
            this.button81.UseVisualStyleBackColor = true;
            this.button81.Click += new System.EventHandler(this.button81_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(134, 48);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 5;
            this.button3.Text = "(unused)";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button43
            // 
            this.button43.Location = new System.Drawing.Point(215, 48);
            this.button43.Name = "button43";
            this.button43.Size = new System.Drawing.Size(23, 23);
            this.button43.TabIndex = 6;
            this.button43.Text = "?";
            this.button43.UseVisualStyleBackColor = true;
            this.button43.Click += new System.EventHandler(this.button43_Click);
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.listBox18);
            this.groupBox28.Controls.Add(this.button127);
            this.groupBox28.Controls.Add(this.button128);
            this.groupBox28.Controls.Add(this.button49);
            this.groupBox28.Controls.Add(this.button54);
            this.groupBox28.Controls.Add(this.button41);
            this.groupBox28.Controls.Add(this.button51);
            this.groupBox28.Controls.Add(this.label8);
            this.groupBox28.Controls.Add(this.button31);
            this.groupBox28.Controls.Add(this.button112);
            this.groupBox28.Controls.Add(this.label157);
            this.groupBox28.Controls.Add(this.comboBox7);
            this.groupBox28.Location = new System.Drawing.Point(6, 91);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(289, 275);
            this.groupBox28.TabIndex = 1;
            this.groupBox28.TabStop = false;
            this.groupBox28.Text = "Animation sets";
            // 
            // listBox18
            // 
            this.listBox18.FormattingEnabled = true;
            this.listBox18.Location = new System.Drawing.Point(6, 19);
            this.listBox18.Name = "listBox18";
            this.listBox18.Size = new System.Drawing.Size(160, 173);
            this.listBox18.TabIndex = 0;
            this.listBox18.SelectedIndexChanged += new System.EventHandler(this.comboBox5_SelectedIndexChanged);
            // 
            // button127
            // 
            this.button127.Location = new System.Drawing.Point(172, 19);
            this.button127.Name = "button127";
            this.button127.Size = new System.Drawing.Size(104, 23);
            this.button127.TabIndex = 1;
            this.button127.Text = "Prev set";
            this.button127.UseVisualStyleBackColor = true;
            this.button127.Click += new System.EventHandler(this.button127_Click);
            // 
            // button128
            // 
            this.button128.Location = new System.Drawing.Point(172, 48);
            this.button128.Name = "button128";
            this.button128.Size = new System.Drawing.Size(104, 23);
            this.button128.TabIndex = 2;
            this.button128.Text = "Next set";
            this.button128.UseVisualStyleBackColor = true;
            this.button128.Click += new System.EventHandler(this.button128_Click);
            // 
            // button49
            // 
            this.button49.Location = new System.Drawing.Point(172, 77);
            this.button49.Name = "button49";
            this.button49.Size = new System.Drawing.Size(104, 23);
            this.button49.TabIndex = 3;
            this.button49.Text = "Move set up";
            this.button49.UseVisualStyleBackColor = true;
            this.button49.Click += new System.EventHandler(this.button49_Click);
            // 
            // button54
            // 
            this.button54.Location = new System.Drawing.Point(172, 106);
            this.button54.Name = "button54";
            this.button54.Size = new System.Drawing.Size(104, 23);
            this.button54.TabIndex = 4;
            this.button54.Text = "Move set down";
            this.button54.UseVisualStyleBackColor = true;
            this.button54.Click += new System.EventHandler(this.button54_Click);
            // 
            // button41
            // 
            this.button41.Location = new System.Drawing.Point(172, 135);
            this.button41.Name = "button41";
            this.button41.Size = new System.Drawing.Size(104, 23);
            this.button41.TabIndex = 5;
            this.button41.Text = "Rename set...";
            this.button41.UseVisualStyleBackColor = true;
            this.button41.Click += new System.EventHandler(this.button41_Click);
            // 
            // button51
            // 
            this.button51.Location = new System.Drawing.Point(172, 164);
            this.button51.Name = "button51";
            this.button51.Size = new System.Drawing.Size(104, 23);
            this.button51.TabIndex = 6;
            this.button51.Text = "Remove set";
            this.button51.UseVisualStyleBackColor = true;
            this.button51.Click += new System.EventHandler(this.button51_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 199);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 13);
            this.label8.TabIndex = 7;
            this.label8.Text = "Sets: 0/0";
            // 
            // button31
            // 
            this.button31.Location = new System.Drawing.Point(6, 217);
            this.button31.Name = "button31";
            this.button31.Size = new System.Drawing.Size(75, 23);
            this.button31.TabIndex = 8;
            this.button31.Text = "Copy set";
            this.button31.UseVisualStyleBackColor = true;
            this.button31.Click += new System.EventHandler(this.button31_Click);
            // 
            // button112
            // 
            this.button112.Location = new System.Drawing.Point(87, 217);
            this.button112.Name = "button112";
            this.button112.Size = new System.Drawing.Size(140, 23);
            this.button112.TabIndex = 9;
            this.button112.Text = "Copy set (all actors)";
            this.button112.UseVisualStyleBackColor = true;
            this.button112.Click += new System.EventHandler(this.button112_Click);
            // 
            // label157
            // 
            this.label157.AutoSize = true;
            this.label157.Location = new System.Drawing.Point(6, 251);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(26, 13);
            this.label157.TabIndex = 10;
            this.label157.Text = "View";
            // 
            // comboBox7
            // 
            this.comboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.Items.AddRange(new object[] {
            "normal",
            "joint view",
            "joint view 2"});
            this.comboBox7.Location = new System.Drawing.Point(38, 246);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new System.Drawing.Size(130, 21);
            this.comboBox7.TabIndex = 11;
            this.comboBox7.SelectedIndexChanged += new System.EventHandler(this.comboBox7_SelectedIndexChanged);
            // 
            // groupBox29
            // 
            this.groupBox29.Controls.Add(this.comboBox6);
            this.groupBox29.Controls.Add(this.button32);
            this.groupBox29.Controls.Add(this.button7);
            this.groupBox29.Controls.Add(this.button33);
            this.groupBox29.Controls.Add(this.button34);
            this.groupBox29.Controls.Add(this.button121);
            this.groupBox29.Controls.Add(this.button169);
            this.groupBox29.Location = new System.Drawing.Point(301, 91);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(289, 135);
            this.groupBox29.TabIndex = 2;
            this.groupBox29.TabStop = false;
            this.groupBox29.Text = "Phases";
            // 
            // comboBox6
            // 
            this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Location = new System.Drawing.Point(6, 19);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(200, 21);
            this.comboBox6.TabIndex = 0;
            this.comboBox6.SelectedIndexChanged += new System.EventHandler(this.comboBox6_SelectedIndexChanged);
            // 
            // button32
            // 
            this.button32.Location = new System.Drawing.Point(6, 46);
            this.button32.Name = "button32";
            this.button32.Size = new System.Drawing.Size(130, 23);
            this.button32.TabIndex = 1;
            this.button32.Text = "Add phase";
            this.button32.UseVisualStyleBackColor = true;
            this.button32.Click += new System.EventHandler(this.button32_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(142, 46);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(130, 23);
            this.button7.TabIndex = 2;
            this.button7.Text = "Remove phase";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button33
            // 
            this.button33.Location = new System.Drawing.Point(6, 75);
            this.button33.Name = "button33";
            this.button33.Size = new System.Drawing.Size(130, 23);
            this.button33.TabIndex = 3;
            this.button33.Text = "Edit phases...";
            this.button33.UseVisualStyleBackColor = true;
            this.button33.Click += new System.EventHandler(this.button33_Click);
            // 
            // button34
            // 
            this.button34.Location = new System.Drawing.Point(142, 75);
            this.button34.Name = "button34";
            this.button34.Size = new System.Drawing.Size(130, 23);
            this.button34.TabIndex = 4;
            this.button34.Text = "Force phase";
            this.button34.UseVisualStyleBackColor = true;
            this.button34.Click += new System.EventHandler(this.button34_Click);
            // 
            // button121
            // 
            this.button121.Location = new System.Drawing.Point(6, 104);
            this.button121.Name = "button121";
            this.button121.Size = new System.Drawing.Size(130, 23);
            this.button121.TabIndex = 5;
            this.button121.Text = "Make phases";
            this.button121.UseVisualStyleBackColor = true;
            this.button121.Click += new System.EventHandler(this.button121_Click);
            // 
            // button169
            // 
            this.button169.Location = new System.Drawing.Point(142, 104);
            this.button169.Name = "button169";
            this.button169.Size = new System.Drawing.Size(130, 23);
            this.button169.TabIndex = 6;
            this.button169.Text = "Toggle transition";
            this.button169.UseVisualStyleBackColor = true;
            this.button169.Click += new System.EventHandler(this.button169_Click);
            // 
            // groupBox30
            // 
            this.groupBox30.Controls.Add(this.button186);
            this.groupBox30.Controls.Add(this.label158);
            this.groupBox30.Controls.Add(this.comboBox4);
            this.groupBox30.Controls.Add(this.label159);
            this.groupBox30.Controls.Add(this.comboBox5);
            this.groupBox30.Controls.Add(this.button178);
            this.groupBox30.Location = new System.Drawing.Point(301, 232);
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.Size = new System.Drawing.Size(289, 133);
            this.groupBox30.TabIndex = 3;
            this.groupBox30.TabStop = false;
            this.groupBox30.Text = "Import set from spot";
            // 
            // button186
            // 
            this.button186.Location = new System.Drawing.Point(6, 19);
            this.button186.Name = "button186";
            this.button186.Size = new System.Drawing.Size(150, 23);
            this.button186.TabIndex = 0;
            this.button186.Text = "Load spot to import";
            this.button186.UseVisualStyleBackColor = true;
            this.button186.Click += new System.EventHandler(this.button186_Click);
            // 
            // label158
            // 
            this.label158.AutoSize = true;
            this.label158.Location = new System.Drawing.Point(6, 53);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(32, 13);
            this.label158.TabIndex = 1;
            this.label158.Text = "Actor";
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Location = new System.Drawing.Point(48, 48);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(200, 21);
            this.comboBox4.TabIndex = 2;
            this.comboBox4.SelectedIndexChanged += new System.EventHandler(this.comboBox4_SelectedIndexChanged_1);
            // 
            // label159
            // 
            this.label159.AutoSize = true;
            this.label159.Location = new System.Drawing.Point(6, 80);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(20, 13);
            this.label159.TabIndex = 3;
            this.label159.Text = "Set";
            // 
            // comboBox5
            // 
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Location = new System.Drawing.Point(48, 75);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(200, 21);
            this.comboBox5.TabIndex = 4;
            // 
            // button178
            // 
            this.button178.Location = new System.Drawing.Point(6, 102);
            this.button178.Name = "button178";
            this.button178.Size = new System.Drawing.Size(150, 23);
            this.button178.TabIndex = 5;
            this.button178.Text = "Import set";
            this.button178.UseVisualStyleBackColor = true;
            this.button178.Click += new System.EventHandler(this.button178_Click);
            // 
            // groupBox31
            // 
            this.groupBox31.Controls.Add(this.label160);
            this.groupBox31.Controls.Add(this.numericUpDown10);
            this.groupBox31.Controls.Add(this.label161);
            this.groupBox31.Controls.Add(this.numericUpDown11);
            this.groupBox31.Controls.Add(this.label162);
            this.groupBox31.Controls.Add(this.numericUpDown12);
            this.groupBox31.Controls.Add(this.button92);
            this.groupBox31.Location = new System.Drawing.Point(6, 372);
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.Size = new System.Drawing.Size(584, 50);
            this.groupBox31.TabIndex = 4;
            this.groupBox31.TabStop = false;
            this.groupBox31.Text = "Position offset";
            // 
            // label160
            // 
            this.label160.AutoSize = true;
            this.label160.Location = new System.Drawing.Point(6, 25);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(8, 13);
            this.label160.TabIndex = 0;
            this.label160.Text = "X";
            // 
            // numericUpDown10
            // 
            this.numericUpDown10.DecimalPlaces = 3;
            this.numericUpDown10.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown10.Location = new System.Drawing.Point(20, 19);
            this.numericUpDown10.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown10.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numericUpDown10.Name = "numericUpDown10";
            this.numericUpDown10.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown10.TabIndex = 1;
            this.numericUpDown10.ValueChanged += new System.EventHandler(this.numericUpDown10_ValueChanged);
            // 
            // label161
            // 
            this.label161.AutoSize = true;
            this.label161.Location = new System.Drawing.Point(96, 25);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(8, 13);
            this.label161.TabIndex = 2;
            this.label161.Text = "Y";
            // 
            // numericUpDown11
            // 
            this.numericUpDown11.DecimalPlaces = 3;
            this.numericUpDown11.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown11.Location = new System.Drawing.Point(110, 19);
            this.numericUpDown11.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown11.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numericUpDown11.Name = "numericUpDown11";
            this.numericUpDown11.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown11.TabIndex = 3;
            this.numericUpDown11.ValueChanged += new System.EventHandler(this.numericUpDown11_ValueChanged);
            // 
            // label162
            // 
            this.label162.AutoSize = true;
            this.label162.Location = new System.Drawing.Point(186, 25);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(8, 13);
            this.label162.TabIndex = 4;
            this.label162.Text = "Z";
            // 
            // numericUpDown12
            // 
            this.numericUpDown12.DecimalPlaces = 3;
            this.numericUpDown12.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown12.Location = new System.Drawing.Point(200, 19);
            this.numericUpDown12.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown12.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numericUpDown12.Name = "numericUpDown12";
            this.numericUpDown12.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown12.TabIndex = 5;
            this.numericUpDown12.ValueChanged += new System.EventHandler(this.numericUpDown12_ValueChanged);
            // 
            // button92
            // 
            this.button92.Location = new System.Drawing.Point(276, 19);
            this.button92.Name = "button92";
            this.button92.Size = new System.Drawing.Size(80, 23);
            this.button92.TabIndex = 6;
            this.button92.Text = "Auto offset";
            this.button92.UseVisualStyleBackColor = true;
            this.button92.Click += new System.EventHandler(this.button92_Click);
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.groupBox32);
            this.tabPage7.Controls.Add(this.groupBox33);
            this.tabPage7.Controls.Add(this.groupBox34);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(596, 810);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "Key points";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // groupBox32
            // 
            this.groupBox32.Controls.Add(this.button2);
            this.groupBox32.Controls.Add(this.button9);
            this.groupBox32.Controls.Add(this.button26);
            this.groupBox32.Controls.Add(this.button91);
            this.groupBox32.Controls.Add(this.button8);
            this.groupBox32.Controls.Add(this.button25);
            this.groupBox32.Controls.Add(this.button37);
            this.groupBox32.Controls.Add(this.button174);
            this.groupBox32.Controls.Add(this.button55);
            this.groupBox32.Controls.Add(this.button108);
            this.groupBox32.Controls.Add(this.button109);
            this.groupBox32.Controls.Add(this.button107);
            this.groupBox32.Controls.Add(this.button110);
            this.groupBox32.Controls.Add(this.button44);
            this.groupBox32.Location = new System.Drawing.Point(6, 6);
            this.groupBox32.Name = "groupBox32";
            this.groupBox32.Size = new System.Drawing.Size(584, 137);
            this.groupBox32.TabIndex = 0;
            this.groupBox32.TabStop = false;
            this.groupBox32.Text = "Key points";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(6, 19);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(134, 23);
            this.button2.TabIndex = 0;
            this.button2.Text = "Add point";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(146, 19);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(134, 23);
            this.button9.TabIndex = 1;
            this.button9.Text = "Delete point";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button26
            // 
            this.button26.Location = new System.Drawing.Point(286, 19);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(134, 23);
            this.button26.TabIndex = 2;
            this.button26.Text = "Delete inner points";
            this.button26.UseVisualStyleBackColor = true;
            this.button26.Click += new System.EventHandler(this.button26_Click);
            // 
            // button91
            // 
            this.button91.Location = new System.Drawing.Point(426, 19);
            this.button91.Name = "button91";
            this.button91.Size = new System.Drawing.Size(134, 23);
            this.button91.TabIndex = 3;
            this.button91.Text = "Fill from previous";
            this.button91.UseVisualStyleBackColor = true;
            this.button91.Click += new System.EventHandler(this.button91_Click);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(6, 48);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(134, 23);
            this.button8.TabIndex = 4;
            this.button8.Text = "Copy 0 -> 1";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button25
            // 
            this.button25.Location = new System.Drawing.Point(146, 48);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(134, 23);
            this.button25.TabIndex = 5;
            this.button25.Text = "Copy 1 -> 0";
            this.button25.UseVisualStyleBackColor = true;
            this.button25.Click += new System.EventHandler(this.button25_Click);
            // 
            // button37
            // 
            this.button37.Location = new System.Drawing.Point(286, 48);
            this.button37.Name = "button37";
            this.button37.Size = new System.Drawing.Size(134, 23);
            this.button37.TabIndex = 6;
            this.button37.Text = "Flip in time";
            this.button37.UseVisualStyleBackColor = true;
            this.button37.Click += new System.EventHandler(this.button37_Click);
            // 
            // button174
            // 
            this.button174.Location = new System.Drawing.Point(426, 48);
            this.button174.Name = "button174";
            this.button174.Size = new System.Drawing.Size(134, 23);
            this.button174.TabIndex = 7;
            this.button174.Text = "Swap mid/border";
            this.button174.UseVisualStyleBackColor = true;
            this.button174.Click += new System.EventHandler(this.button174_Click);
            // 
            // button55
            // 
            this.button55.Location = new System.Drawing.Point(6, 77);
            this.button55.Name = "button55";
            this.button55.Size = new System.Drawing.Size(134, 23);
            this.button55.TabIndex = 8;
            this.button55.Text = "Mirror point";
            this.button55.UseVisualStyleBackColor = true;
            this.button55.Click += new System.EventHandler(this.button55_Click);
            // 
            // button108
            // 
            this.button108.Location = new System.Drawing.Point(146, 77);
            this.button108.Name = "button108";
            this.button108.Size = new System.Drawing.Size(134, 23);
            this.button108.TabIndex = 9;
            this.button108.Text = "Store 0-1 diff";
            this.button108.UseVisualStyleBackColor = true;
            this.button108.Click += new System.EventHandler(this.button108_Click);
            // 
            // button109
            // 
            this.button109.Location = new System.Drawing.Point(286, 77);
            this.button109.Name = "button109";
            this.button109.Size = new System.Drawing.Size(134, 23);
            this.button109.TabIndex = 10;
            this.button109.Text = "Add diff";
            this.button109.UseVisualStyleBackColor = true;
            this.button109.Click += new System.EventHandler(this.button109_Click);
            // 
            // button107
            // 
            this.button107.Location = new System.Drawing.Point(426, 77);
            this.button107.Name = "button107";
            this.button107.Size = new System.Drawing.Size(134, 23);
            this.button107.TabIndex = 11;
            this.button107.Text = "Adjust joints 3/6/9/12";
            this.button107.UseVisualStyleBackColor = true;
            this.button107.Click += new System.EventHandler(this.button107_Click);
            // 
            // button110
            // 
            this.button110.Location = new System.Drawing.Point(6, 106);
            this.button110.Name = "button110";
            this.button110.Size = new System.Drawing.Size(134, 23);
            this.button110.TabIndex = 12;
            this.button110.Text = "(unused)";
            this.button110.UseVisualStyleBackColor = true;
            this.button110.Click += new System.EventHandler(this.button110_Click);
            // 
            // button44
            // 
            this.button44.Location = new System.Drawing.Point(146, 106);
            this.button44.Name = "button44";
            this.button44.Size = new System.Drawing.Size(23, 23);
            this.button44.TabIndex = 13;
            this.button44.Text = "?";
            this.button44.UseVisualStyleBackColor = true;
            this.button44.Click += new System.EventHandler(this.button44_Click);
            // 
            // groupBox33
            // 
            this.groupBox33.Controls.Add(this.label163);
            this.groupBox33.Controls.Add(this.numericUpDown63);
            this.groupBox33.Controls.Add(this.label164);
            this.groupBox33.Controls.Add(this.numericUpDown66);
            this.groupBox33.Controls.Add(this.label165);
            this.groupBox33.Controls.Add(this.numericUpDown67);
            this.groupBox33.Controls.Add(this.button168);
            this.groupBox33.Controls.Add(this.button135);
            this.groupBox33.Controls.Add(this.label20);
            this.groupBox33.Controls.Add(this.button182);
            this.groupBox33.Location = new System.Drawing.Point(6, 149);
            this.groupBox33.Name = "groupBox33";
            this.groupBox33.Size = new System.Drawing.Size(584, 76);
            this.groupBox33.TabIndex = 1;
            this.groupBox33.TabStop = false;
            this.groupBox33.Text = "Extra values";
            // 
            // label163
            // 
            this.label163.AutoSize = true;
            this.label163.Location = new System.Drawing.Point(6, 23);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(32, 13);
            this.label163.TabIndex = 0;
            this.label163.Text = "Count";
            // 
            // numericUpDown63
            // 
            this.numericUpDown63.Location = new System.Drawing.Point(44, 19);
            this.numericUpDown63.Name = "numericUpDown63";
            this.numericUpDown63.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown63.TabIndex = 1;
            this.numericUpDown63.ValueChanged += new System.EventHandler(this.numericUpDown63_ValueChanged);
            // 
            // label164
            // 
            this.label164.AutoSize = true;
            this.label164.Location = new System.Drawing.Point(120, 23);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(32, 13);
            this.label164.TabIndex = 2;
            this.label164.Text = "Index";
            // 
            // numericUpDown66
            // 
            this.numericUpDown66.Location = new System.Drawing.Point(158, 19);
            this.numericUpDown66.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown66.Name = "numericUpDown66";
            this.numericUpDown66.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown66.TabIndex = 3;
            this.numericUpDown66.ValueChanged += new System.EventHandler(this.numericUpDown66_ValueChanged);
            // 
            // label165
            // 
            this.label165.AutoSize = true;
            this.label165.Location = new System.Drawing.Point(234, 23);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(32, 13);
            this.label165.TabIndex = 4;
            this.label165.Text = "Value";
            // 
            // numericUpDown67
            // 
            this.numericUpDown67.Location = new System.Drawing.Point(272, 19);
            this.numericUpDown67.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown67.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numericUpDown67.Name = "numericUpDown67";
            this.numericUpDown67.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown67.TabIndex = 5;
            this.numericUpDown67.ValueChanged += new System.EventHandler(this.numericUpDown67_ValueChanged);
            // 
            // button168
            // 
            this.button168.Location = new System.Drawing.Point(6, 45);
            this.button168.Name = "button168";
            this.button168.Size = new System.Drawing.Size(116, 23);
            this.button168.TabIndex = 6;
            this.button168.Text = "Set in all points";
            this.button168.UseVisualStyleBackColor = true;
            this.button168.Click += new System.EventHandler(this.button168_Click);
            // 
            // button135
            // 
            this.button135.Location = new System.Drawing.Point(128, 45);
            this.button135.Name = "button135";
            this.button135.Size = new System.Drawing.Size(80, 23);
            this.button135.TabIndex = 7;
            this.button135.Text = "X-ray curve";
            this.button135.UseVisualStyleBackColor = true;
            this.button135.Click += new System.EventHandler(this.button135_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(214, 51);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(38, 13);
            this.label20.TabIndex = 8;
            this.label20.Text = "30-100";
            // 
            // button182
            // 
            this.button182.Location = new System.Drawing.Point(258, 45);
            this.button182.Name = "button182";
            this.button182.Size = new System.Drawing.Size(23, 23);
            this.button182.TabIndex = 9;
            this.button182.Text = "?";
            this.button182.UseVisualStyleBackColor = true;
            this.button182.Click += new System.EventHandler(this.button182_Click);
            // 
            // groupBox34
            // 
            this.groupBox34.Controls.Add(this.listBox13);
            this.groupBox34.Controls.Add(this.label166);
            this.groupBox34.Controls.Add(this.comboBox22);
            this.groupBox34.Controls.Add(this.label167);
            this.groupBox34.Controls.Add(this.comboBox23);
            this.groupBox34.Controls.Add(this.label168);
            this.groupBox34.Controls.Add(this.numericUpDown54);
            this.groupBox34.Controls.Add(this.label169);
            this.groupBox34.Controls.Add(this.numericUpDown55);
            this.groupBox34.Controls.Add(this.label170);
            this.groupBox34.Controls.Add(this.comboBox24);
            this.groupBox34.Controls.Add(this.numericUpDown56);
            this.groupBox34.Controls.Add(this.button138);
            this.groupBox34.Controls.Add(this.button181);
            this.groupBox34.Location = new System.Drawing.Point(6, 231);
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.Size = new System.Drawing.Size(584, 187);
            this.groupBox34.TabIndex = 2;
            this.groupBox34.TabStop = false;
            this.groupBox34.Text = "Bulges";
            // 
            // listBox13
            // 
            this.listBox13.FormattingEnabled = true;
            this.listBox13.Location = new System.Drawing.Point(6, 19);
            this.listBox13.Name = "listBox13";
            this.listBox13.Size = new System.Drawing.Size(220, 160);
            this.listBox13.TabIndex = 0;
            this.listBox13.SelectedIndexChanged += new System.EventHandler(this.listBox13_SelectedIndexChanged);
            // 
            // label166
            // 
            this.label166.AutoSize = true;
            this.label166.Location = new System.Drawing.Point(232, 24);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(26, 13);
            this.label166.TabIndex = 1;
            this.label166.Text = "Mesh";
            // 
            // comboBox22
            // 
            this.comboBox22.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox22.FormattingEnabled = true;
            this.comboBox22.Location = new System.Drawing.Point(294, 19);
            this.comboBox22.Name = "comboBox22";
            this.comboBox22.Size = new System.Drawing.Size(180, 21);
            this.comboBox22.TabIndex = 2;
            this.comboBox22.SelectedIndexChanged += new System.EventHandler(this.comboBox22_SelectedIndexChanged);
            // 
            // label167
            // 
            this.label167.AutoSize = true;
            this.label167.Location = new System.Drawing.Point(232, 51);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(56, 13);
            this.label167.TabIndex = 3;
            this.label167.Text = "Direction";
            // 
            // comboBox23
            // 
            this.comboBox23.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox23.FormattingEnabled = true;
            this.comboBox23.Items.AddRange(new object[] {
            "normal",
            "X",
            "Y",
            "Z"});
            this.comboBox23.Location = new System.Drawing.Point(294, 46);
            this.comboBox23.Name = "comboBox23";
            this.comboBox23.Size = new System.Drawing.Size(100, 21);
            this.comboBox23.TabIndex = 4;
            this.comboBox23.SelectedIndexChanged += new System.EventHandler(this.comboBox23_SelectedIndexChanged);
            // 
            // label168
            // 
            this.label168.AutoSize = true;
            this.label168.Location = new System.Drawing.Point(232, 77);
            this.label168.Name = "label168";
            this.label168.Size = new System.Drawing.Size(56, 13);
            this.label168.TabIndex = 5;
            this.label168.Text = "Fix group";
            // 
            // numericUpDown54
            // 
            this.numericUpDown54.Location = new System.Drawing.Point(294, 73);
            this.numericUpDown54.Name = "numericUpDown54";
            this.numericUpDown54.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown54.TabIndex = 6;
            this.numericUpDown54.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.numericUpDown54.ValueChanged += new System.EventHandler(this.numericUpDown54_ValueChanged);
            // 
            // label169
            // 
            this.label169.AutoSize = true;
            this.label169.Location = new System.Drawing.Point(232, 103);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(32, 13);
            this.label169.TabIndex = 7;
            this.label169.Text = "Value";
            // 
            // numericUpDown55
            // 
            this.numericUpDown55.Location = new System.Drawing.Point(294, 99);
            this.numericUpDown55.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown55.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numericUpDown55.Name = "numericUpDown55";
            this.numericUpDown55.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown55.TabIndex = 8;
            this.numericUpDown55.ValueChanged += new System.EventHandler(this.numericUpDown55_ValueChanged);
            // 
            // label170
            // 
            this.label170.AutoSize = true;
            this.label170.Location = new System.Drawing.Point(232, 130);
            this.label170.Name = "label170";
            this.label170.Size = new System.Drawing.Size(32, 13);
            this.label170.TabIndex = 9;
            this.label170.Text = "Limit";
            // 
            // comboBox24
            // 
            this.comboBox24.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox24.FormattingEnabled = true;
            this.comboBox24.Items.AddRange(new object[] {
            "none",
            "X>",
            "X<",
            "Y>",
            "Y<",
            "Z>",
            "Z<"});
            this.comboBox24.Location = new System.Drawing.Point(294, 125);
            this.comboBox24.Name = "comboBox24";
            this.comboBox24.Size = new System.Drawing.Size(60, 21);
            this.comboBox24.TabIndex = 10;
            this.comboBox24.SelectedIndexChanged += new System.EventHandler(this.comboBox24_SelectedIndexChanged);
            // 
            // numericUpDown56
            // 
            this.numericUpDown56.DecimalPlaces = 3;
            this.numericUpDown56.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown56.Location = new System.Drawing.Point(360, 125);
            this.numericUpDown56.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown56.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numericUpDown56.Name = "numericUpDown56";
            this.numericUpDown56.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown56.TabIndex = 11;
            this.numericUpDown56.ValueChanged += new System.EventHandler(this.numericUpDown56_ValueChanged);
            // 
            // button138
            // 
            this.button138.Location = new System.Drawing.Point(232, 152);
            this.button138.Name = "button138";
            this.button138.Size = new System.Drawing.Size(86, 23);
            this.button138.TabIndex = 12;
            this.button138.Text = "Remove bulge";
            this.button138.UseVisualStyleBackColor = true;
            this.button138.Click += new System.EventHandler(this.button138_Click);
            // 
            // button181
            // 
            this.button181.Location = new System.Drawing.Point(324, 152);
            this.button181.Name = "button181";
            this.button181.Size = new System.Drawing.Size(23, 23);
            this.button181.TabIndex = 13;
            this.button181.Text = "?";
            this.button181.UseVisualStyleBackColor = true;
            this.button181.Click += new System.EventHandler(this.button181_Click);
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.groupBox35);
            this.tabPage8.Controls.Add(this.groupBox36);
            this.tabPage8.Controls.Add(this.groupBox39);
            this.tabPage8.Controls.Add(this.groupBox40);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(596, 810);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "Nudges";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // groupBox35
            // 
            this.groupBox35.Controls.Add(this.listBox16);
            this.groupBox35.Controls.Add(this.button158);
            this.groupBox35.Controls.Add(this.button171);
            this.groupBox35.Controls.Add(this.button167);
            this.groupBox35.Controls.Add(this.button172);
            this.groupBox35.Controls.Add(this.button179);
            this.groupBox35.Location = new System.Drawing.Point(6, 6);
            this.groupBox35.Name = "groupBox35";
            this.groupBox35.Size = new System.Drawing.Size(289, 258);
            this.groupBox35.TabIndex = 0;
            this.groupBox35.TabStop = false;
            this.groupBox35.Text = "Nudges";
            // 
            // listBox16
            // 
            this.listBox16.FormattingEnabled = true;
            this.listBox16.Location = new System.Drawing.Point(6, 19);
            this.listBox16.Name = "listBox16";
            this.listBox16.Size = new System.Drawing.Size(276, 173);
            this.listBox16.TabIndex = 0;
            this.listBox16.SelectedIndexChanged += new System.EventHandler(this.listBox16_SelectedIndexChanged);
            // 
            // button158
            // 
            this.button158.Location = new System.Drawing.Point(6, 198);
            this.button158.Name = "button158";
            this.button158.Size = new System.Drawing.Size(86, 23);
            this.button158.TabIndex = 1;
            this.button158.Text = "Copy";
            this.button158.UseVisualStyleBackColor = true;
            this.button158.Click += new System.EventHandler(this.button158_Click);
            // 
            // button171
            // 
            this.button171.Location = new System.Drawing.Point(98, 198);
            this.button171.Name = "button171";
            this.button171.Size = new System.Drawing.Size(86, 23);
            this.button171.TabIndex = 2;
            this.button171.Text = "Paste";
            this.button171.UseVisualStyleBackColor = true;
            this.button171.Click += new System.EventHandler(this.button171_Click);
            // 
            // button167
            // 
            this.button167.Location = new System.Drawing.Point(190, 198);
            this.button167.Name = "button167";
            this.button167.Size = new System.Drawing.Size(86, 23);
            this.button167.TabIndex = 3;
            this.button167.Text = "Clear";
            this.button167.UseVisualStyleBackColor = true;
            this.button167.Click += new System.EventHandler(this.button167_Click);
            // 
            // button172
            // 
            this.button172.Location = new System.Drawing.Point(6, 227);
            this.button172.Name = "button172";
            this.button172.Size = new System.Drawing.Size(135, 23);
            this.button172.TabIndex = 4;
            this.button172.Text = "Flip force";
            this.button172.UseVisualStyleBackColor = true;
            this.button172.Click += new System.EventHandler(this.button172_Click);
            // 
            // button179
            // 
            this.button179.Location = new System.Drawing.Point(147, 227);
            this.button179.Name = "button179";
            this.button179.Size = new System.Drawing.Size(135, 23);
            this.button179.TabIndex = 5;
            this.button179.Text = "Zero turn forces";
            this.button179.UseVisualStyleBackColor = true;
            this.button179.Click += new System.EventHandler(this.button179_Click);
            // 
            // groupBox36
            // 
            this.groupBox36.Controls.Add(this.label171);
            this.groupBox36.Controls.Add(this.comboBox28);
            this.groupBox36.Controls.Add(this.groupBox38);
            this.groupBox36.Controls.Add(this.button155);
            this.groupBox36.Location = new System.Drawing.Point(6, 270);
            this.groupBox36.Name = "groupBox36";
            this.groupBox36.Size = new System.Drawing.Size(289, 127);
            this.groupBox36.TabIndex = 1;
            this.groupBox36.TabStop = false;
            this.groupBox36.Text = "Presets";
            // 
            // label171
            // 
            this.label171.AutoSize = true;
            this.label171.Location = new System.Drawing.Point(6, 24);
            this.label171.Name = "label171";
            this.label171.Size = new System.Drawing.Size(32, 13);
            this.label171.TabIndex = 0;
            this.label171.Text = "Group";
            // 
            // comboBox28
            // 
            this.comboBox28.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox28.FormattingEnabled = true;
            this.comboBox28.Items.AddRange(new object[] {
            "chest",
            "legs",
            "neck",
            "arms"});
            this.comboBox28.Location = new System.Drawing.Point(44, 19);
            this.comboBox28.Name = "comboBox28";
            this.comboBox28.Size = new System.Drawing.Size(100, 21);
            this.comboBox28.TabIndex = 1;
            // 
            // groupBox38
            // 
            this.groupBox38.Controls.Add(this.radioButton4);
            this.groupBox38.Controls.Add(this.radioButton5);
            this.groupBox38.Location = new System.Drawing.Point(6, 46);
            this.groupBox38.Name = "groupBox38";
            this.groupBox38.Size = new System.Drawing.Size(180, 44);
            this.groupBox38.TabIndex = 2;
            this.groupBox38.TabStop = false;
            this.groupBox38.Text = "Direction";
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Checked = true;
            this.radioButton4.Location = new System.Drawing.Point(6, 19);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(58, 17);
            this.radioButton4.TabIndex = 0;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "Normal";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(70, 19);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(70, 17);
            this.radioButton5.TabIndex = 1;
            this.radioButton5.Text = "Reversed";
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // button155
            // 
            this.button155.Location = new System.Drawing.Point(6, 96);
            this.button155.Name = "button155";
            this.button155.Size = new System.Drawing.Size(130, 23);
            this.button155.TabIndex = 3;
            this.button155.Text = "Add preset nudges";
            this.button155.UseVisualStyleBackColor = true;
            this.button155.Click += new System.EventHandler(this.button155_Click);
            // 
            // groupBox39
            // 
            this.groupBox39.Controls.Add(this.label172);
            this.groupBox39.Controls.Add(this.comboBox27);
            this.groupBox39.Controls.Add(this.label173);
            this.groupBox39.Controls.Add(this.comboBox30);
            this.groupBox39.Controls.Add(this.label70);
            this.groupBox39.Controls.Add(this.numericUpDown75);
            this.groupBox39.Controls.Add(this.label71);
            this.groupBox39.Controls.Add(this.numericUpDown76);
            this.groupBox39.Controls.Add(this.label174);
            this.groupBox39.Controls.Add(this.numericUpDown72);
            this.groupBox39.Controls.Add(this.numericUpDown73);
            this.groupBox39.Controls.Add(this.numericUpDown74);
            this.groupBox39.Controls.Add(this.groupBox37);
            this.groupBox39.Controls.Add(this.button173);
            this.groupBox39.Location = new System.Drawing.Point(301, 6);
            this.groupBox39.Name = "groupBox39";
            this.groupBox39.Size = new System.Drawing.Size(289, 261);
            this.groupBox39.TabIndex = 2;
            this.groupBox39.TabStop = false;
            this.groupBox39.Text = "Selected nudge";
            // 
            // label172
            // 
            this.label172.AutoSize = true;
            this.label172.Location = new System.Drawing.Point(6, 24);
            this.label172.Name = "label172";
            this.label172.Size = new System.Drawing.Size(32, 13);
            this.label172.TabIndex = 0;
            this.label172.Text = "Joint";
            // 
            // comboBox27
            // 
            this.comboBox27.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox27.FormattingEnabled = true;
            this.comboBox27.Location = new System.Drawing.Point(76, 19);
            this.comboBox27.Name = "comboBox27";
            this.comboBox27.Size = new System.Drawing.Size(200, 21);
            this.comboBox27.TabIndex = 1;
            this.comboBox27.SelectedIndexChanged += new System.EventHandler(this.comboBox27_SelectedIndexChanged);
            // 
            // label173
            // 
            this.label173.AutoSize = true;
            this.label173.Location = new System.Drawing.Point(6, 51);
            this.label173.Name = "label173";
            this.label173.Size = new System.Drawing.Size(26, 13);
            this.label173.TabIndex = 2;
            this.label173.Text = "Type";
            // 
            // comboBox30
            // 
            this.comboBox30.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox30.FormattingEnabled = true;
            this.comboBox30.Items.AddRange(new object[] {
            "Random",
            "Turns",
            "Link"});
            this.comboBox30.Location = new System.Drawing.Point(76, 46);
            this.comboBox30.Name = "comboBox30";
            this.comboBox30.Size = new System.Drawing.Size(100, 21);
            this.comboBox30.TabIndex = 3;
            this.comboBox30.SelectedIndexChanged += new System.EventHandler(this.comboBox30_SelectedIndexChanged);
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(6, 77);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(38, 13);
            this.label70.TabIndex = 4;
            this.label70.Text = "Random";
            // 
            // numericUpDown75
            // 
            this.numericUpDown75.Location = new System.Drawing.Point(76, 73);
            this.numericUpDown75.Name = "numericUpDown75";
            this.numericUpDown75.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown75.TabIndex = 5;
            this.numericUpDown75.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.numericUpDown75.ValueChanged += new System.EventHandler(this.numericUpDown75_ValueChanged);
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(6, 103);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(68, 13);
            this.label71.TabIndex = 6;
            this.label71.Text = "Probability";
            // 
            // numericUpDown76
            // 
            this.numericUpDown76.Location = new System.Drawing.Point(76, 99);
            this.numericUpDown76.Name = "numericUpDown76";
            this.numericUpDown76.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown76.TabIndex = 7;
            this.numericUpDown76.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown76.ValueChanged += new System.EventHandler(this.numericUpDown76_ValueChanged);
            // 
            // label174
            // 
            this.label174.AutoSize = true;
            this.label174.Location = new System.Drawing.Point(6, 129);
            this.label174.Name = "label174";
            this.label174.Size = new System.Drawing.Size(32, 13);
            this.label174.TabIndex = 8;
            this.label174.Text = "Force";
            // 
            // numericUpDown72
            // 
            this.numericUpDown72.DecimalPlaces = 2;
            this.numericUpDown72.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericUpDown72.Location = new System.Drawing.Point(76, 125);
            this.numericUpDown72.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.numericUpDown72.Minimum = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
            this.numericUpDown72.Name = "numericUpDown72";
            this.numericUpDown72.Size = new System.Drawing.Size(64, 20);
            this.numericUpDown72.TabIndex = 9;
            this.numericUpDown72.ValueChanged += new System.EventHandler(this.numericUpDown72_ValueChanged);
            // 
            // numericUpDown73
            // 
            this.numericUpDown73.DecimalPlaces = 2;
            this.numericUpDown73.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericUpDown73.Location = new System.Drawing.Point(146, 125);
            this.numericUpDown73.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.numericUpDown73.Minimum = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
            this.numericUpDown73.Name = "numericUpDown73";
            this.numericUpDown73.Size = new System.Drawing.Size(64, 20);
            this.numericUpDown73.TabIndex = 10;
            this.numericUpDown73.ValueChanged += new System.EventHandler(this.numericUpDown73_ValueChanged);
            // 
            // numericUpDown74
            // 
            this.numericUpDown74.DecimalPlaces = 2;
            this.numericUpDown74.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericUpDown74.Location = new System.Drawing.Point(216, 125);
            this.numericUpDown74.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.numericUpDown74.Minimum = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
            this.numericUpDown74.Name = "numericUpDown74";
            this.numericUpDown74.Size = new System.Drawing.Size(64, 20);
            this.numericUpDown74.TabIndex = 11;
            this.numericUpDown74.ValueChanged += new System.EventHandler(this.numericUpDown74_ValueChanged);
            // 
            // groupBox37
            // 
            this.groupBox37.Controls.Add(this.label175);
            this.groupBox37.Controls.Add(this.numericUpDown59);
            this.groupBox37.Controls.Add(this.label176);
            this.groupBox37.Controls.Add(this.numericUpDown60);
            this.groupBox37.Controls.Add(this.label177);
            this.groupBox37.Controls.Add(this.numericUpDown77);
            this.groupBox37.Controls.Add(this.label178);
            this.groupBox37.Controls.Add(this.numericUpDown78);
            this.groupBox37.Location = new System.Drawing.Point(6, 151);
            this.groupBox37.Name = "groupBox37";
            this.groupBox37.Size = new System.Drawing.Size(270, 73);
            this.groupBox37.TabIndex = 12;
            this.groupBox37.TabStop = false;
            this.groupBox37.Text = "Frames";
            // 
            // label175
            // 
            this.label175.AutoSize = true;
            this.label175.Location = new System.Drawing.Point(6, 23);
            this.label175.Name = "label175";
            this.label175.Size = new System.Drawing.Size(32, 13);
            this.label175.TabIndex = 0;
            this.label175.Text = "Start";
            // 
            // numericUpDown59
            // 
            this.numericUpDown59.Location = new System.Drawing.Point(52, 19);
            this.numericUpDown59.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown59.Name = "numericUpDown59";
            this.numericUpDown59.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown59.TabIndex = 1;
            this.numericUpDown59.ValueChanged += new System.EventHandler(this.numericUpDown59_ValueChanged);
            // 
            // label176
            // 
            this.label176.AutoSize = true;
            this.label176.Location = new System.Drawing.Point(118, 23);
            this.label176.Name = "label176";
            this.label176.Size = new System.Drawing.Size(20, 13);
            this.label176.TabIndex = 2;
            this.label176.Text = "End";
            // 
            // numericUpDown60
            // 
            this.numericUpDown60.Location = new System.Drawing.Point(174, 19);
            this.numericUpDown60.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown60.Name = "numericUpDown60";
            this.numericUpDown60.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown60.TabIndex = 3;
            this.numericUpDown60.ValueChanged += new System.EventHandler(this.numericUpDown60_ValueChanged);
            // 
            // label177
            // 
            this.label177.AutoSize = true;
            this.label177.Location = new System.Drawing.Point(6, 49);
            this.label177.Name = "label177";
            this.label177.Size = new System.Drawing.Size(26, 13);
            this.label177.TabIndex = 4;
            this.label177.Text = "Peak";
            // 
            // numericUpDown77
            // 
            this.numericUpDown77.Location = new System.Drawing.Point(52, 45);
            this.numericUpDown77.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numericUpDown77.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numericUpDown77.Name = "numericUpDown77";
            this.numericUpDown77.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown77.TabIndex = 5;
            this.numericUpDown77.ValueChanged += new System.EventHandler(this.numericUpDown77_ValueChanged);
            // 
            // label178
            // 
            this.label178.AutoSize = true;
            this.label178.Location = new System.Drawing.Point(118, 49);
            this.label178.Name = "label178";
            this.label178.Size = new System.Drawing.Size(44, 13);
            this.label178.TabIndex = 6;
            this.label178.Text = "Bounces";
            // 
            // numericUpDown78
            // 
            this.numericUpDown78.Location = new System.Drawing.Point(174, 45);
            this.numericUpDown78.Name = "numericUpDown78";
            this.numericUpDown78.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown78.TabIndex = 7;
            this.numericUpDown78.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown78.ValueChanged += new System.EventHandler(this.numericUpDown78_ValueChanged);
            // 
            // button173
            // 
            this.button173.Location = new System.Drawing.Point(6, 230);
            this.button173.Name = "button173";
            this.button173.Size = new System.Drawing.Size(130, 23);
            this.button173.TabIndex = 13;
            this.button173.Text = "Test rotation (hold)";
            this.button173.UseVisualStyleBackColor = true;
            this.button173.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button173_MouseDown);
            this.button173.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button173_MouseUp);
            // 
            // groupBox40
            // 
            this.groupBox40.Controls.Add(this.numericUpDown79);
            this.groupBox40.Controls.Add(this.button177);
            this.groupBox40.Controls.Add(this.button176);
            this.groupBox40.Controls.Add(this.button69);
            this.groupBox40.Location = new System.Drawing.Point(301, 273);
            this.groupBox40.Name = "groupBox40";
            this.groupBox40.Size = new System.Drawing.Size(289, 79);
            this.groupBox40.TabIndex = 3;
            this.groupBox40.TabStop = false;
            this.groupBox40.Text = "Shift peaks";
            // 
            // numericUpDown79
            // 
            this.numericUpDown79.Location = new System.Drawing.Point(6, 19);
            this.numericUpDown79.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numericUpDown79.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            -2147483648});
            this.numericUpDown79.Name = "numericUpDown79";
            this.numericUpDown79.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown79.TabIndex = 0;
            // 
            // button177
            // 
            this.button177.Location = new System.Drawing.Point(82, 19);
            this.button177.Name = "button177";
            this.button177.Size = new System.Drawing.Size(104, 23);
            this.button177.TabIndex = 1;
            this.button177.Text = "Offset to frame";
            this.button177.UseVisualStyleBackColor = true;
            this.button177.Click += new System.EventHandler(this.button177_Click);
            // 
            // button176
            // 
            this.button176.Location = new System.Drawing.Point(192, 19);
            this.button176.Name = "button176";
            this.button176.Size = new System.Drawing.Size(80, 23);
            this.button176.TabIndex = 2;
            this.button176.Text = "Shift peaks";
            this.button176.UseVisualStyleBackColor = true;
            this.button176.Click += new System.EventHandler(this.button176_Click);
            // 
            // button69
            // 
            this.button69.Location = new System.Drawing.Point(6, 48);
            this.button69.Name = "button69";
            this.button69.Size = new System.Drawing.Size(23, 23);
            this.button69.TabIndex = 3;
            this.button69.Text = "?";
            this.button69.UseVisualStyleBackColor = true;
            this.button69.Click += new System.EventHandler(this.button69_Click);
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.groupBox41);
            this.tabPage9.Controls.Add(this.groupBox42);
            this.tabPage9.Controls.Add(this.groupBox27);
            this.tabPage9.Controls.Add(this.groupBox43);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(596, 810);
            this.tabPage9.TabIndex = 8;
            this.tabPage9.Text = "Spot";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // groupBox41
            // 
            this.groupBox41.Controls.Add(this.label179);
            this.groupBox41.Controls.Add(this.textBox14);
            this.groupBox41.Controls.Add(this.button88);
            this.groupBox41.Controls.Add(this.button21);
            this.groupBox41.Controls.Add(this.button87);
            this.groupBox41.Controls.Add(this.textBox11);
            this.groupBox41.Controls.Add(this.button96);
            this.groupBox41.Controls.Add(this.button175);
            this.groupBox41.Controls.Add(this.button98);
            this.groupBox41.Controls.Add(this.label180);
            this.groupBox41.Controls.Add(this.listBox14);
            this.groupBox41.Controls.Add(this.button99);
            this.groupBox41.Controls.Add(this.button165);
            this.groupBox41.Location = new System.Drawing.Point(6, 6);
            this.groupBox41.Name = "groupBox41";
            this.groupBox41.Size = new System.Drawing.Size(584, 170);
            this.groupBox41.TabIndex = 0;
            this.groupBox41.TabStop = false;
            this.groupBox41.Text = "Spot file";
            // 
            // label179
            // 
            this.label179.AutoSize = true;
            this.label179.Location = new System.Drawing.Point(6, 25);
            this.label179.Name = "label179";
            this.label179.Size = new System.Drawing.Size(26, 13);
            this.label179.TabIndex = 0;
            this.label179.Text = "Name";
            // 
            // textBox14
            // 
            this.textBox14.Location = new System.Drawing.Point(38, 19);
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new System.Drawing.Size(300, 20);
            this.textBox14.TabIndex = 1;
            this.textBox14.TextChanged += new System.EventHandler(this.textBox14_TextChanged);
            // 
            // button88
            // 
            this.button88.Location = new System.Drawing.Point(344, 19);
            this.button88.Name = "button88";
            this.button88.Size = new System.Drawing.Size(75, 23);
            this.button88.TabIndex = 2;
            this.button88.Text = "Save spot";
            this.button88.UseVisualStyleBackColor = true;
            this.button88.Click += new System.EventHandler(this.button88_Click);
            // 
            // button21
            // 
            this.button21.Location = new System.Drawing.Point(425, 19);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(104, 23);
            this.button21.TabIndex = 3;
            this.button21.Text = "Quick save spot";
            this.button21.UseVisualStyleBackColor = true;
            this.button21.Click += new System.EventHandler(this.button21_Click);
            // 
            // button87
            // 
            this.button87.Location = new System.Drawing.Point(6, 48);
            this.button87.Name = "button87";
            this.button87.Size = new System.Drawing.Size(86, 23);
            this.button87.TabIndex = 4;
            this.button87.Text = "Load spot...";
            this.button87.UseVisualStyleBackColor = true;
            this.button87.Click += new System.EventHandler(this.button87_Click);
            // 
            // textBox11
            // 
            this.textBox11.Location = new System.Drawing.Point(98, 48);
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new System.Drawing.Size(300, 20);
            this.textBox11.TabIndex = 5;
            // 
            // button96
            // 
            this.button96.Location = new System.Drawing.Point(6, 77);
            this.button96.Name = "button96";
            this.button96.Size = new System.Drawing.Size(98, 23);
            this.button96.TabIndex = 6;
            this.button96.Text = "Name from anim";
            this.button96.UseVisualStyleBackColor = true;
            this.button96.Click += new System.EventHandler(this.button96_Click);
            // 
            // button175
            // 
            this.button175.Location = new System.Drawing.Point(110, 77);
            this.button175.Name = "button175";
            this.button175.Size = new System.Drawing.Size(140, 23);
            this.button175.TabIndex = 7;
            this.button175.Text = "Load spot (clipboard)";
            this.button175.UseVisualStyleBackColor = true;
            this.button175.Click += new System.EventHandler(this.button175_Click);
            // 
            // button98
            // 
            this.button98.Location = new System.Drawing.Point(256, 77);
            this.button98.Name = "button98";
            this.button98.Size = new System.Drawing.Size(128, 23);
            this.button98.TabIndex = 8;
            this.button98.Text = "Batch re-save spots";
            this.button98.UseVisualStyleBackColor = true;
            this.button98.Click += new System.EventHandler(this.button98_Click);
            // 
            // label180
            // 
            this.label180.AutoSize = true;
            this.label180.Location = new System.Drawing.Point(6, 106);
            this.label180.Name = "label180";
            this.label180.Size = new System.Drawing.Size(38, 13);
            this.label180.TabIndex = 9;
            this.label180.Text = "Recent";
            // 
            // listBox14
            // 
            this.listBox14.FormattingEnabled = true;
            this.listBox14.Location = new System.Drawing.Point(50, 106);
            this.listBox14.Name = "listBox14";
            this.listBox14.Size = new System.Drawing.Size(300, 56);
            this.listBox14.TabIndex = 10;
            // 
            // button99
            // 
            this.button99.Location = new System.Drawing.Point(356, 106);
            this.button99.Name = "button99";
            this.button99.Size = new System.Drawing.Size(122, 23);
            this.button99.TabIndex = 11;
            this.button99.Text = "Capture GIF frames";
            this.button99.UseVisualStyleBackColor = true;
            this.button99.Click += new System.EventHandler(this.button99_Click);
            // 
            // button165
            // 
            this.button165.Location = new System.Drawing.Point(356, 135);
            this.button165.Name = "button165";
            this.button165.Size = new System.Drawing.Size(23, 23);
            this.button165.TabIndex = 12;
            this.button165.Text = "?";
            this.button165.UseVisualStyleBackColor = true;
            this.button165.Click += new System.EventHandler(this.button165_Click);
            // 
            // groupBox42
            // 
            this.groupBox42.Controls.Add(this.listBox22);
            this.groupBox42.Controls.Add(this.button86);
            this.groupBox42.Controls.Add(this.button85);
            this.groupBox42.Controls.Add(this.checkBox22);
            this.groupBox42.Controls.Add(this.button93);
            this.groupBox42.Location = new System.Drawing.Point(6, 182);
            this.groupBox42.Name = "groupBox42";
            this.groupBox42.Size = new System.Drawing.Size(232, 294);
            this.groupBox42.TabIndex = 1;
            this.groupBox42.TabStop = false;
            this.groupBox42.Text = "Spot items";
            // 
            // listBox22
            // 
            this.listBox22.FormattingEnabled = true;
            this.listBox22.Location = new System.Drawing.Point(6, 19);
            this.listBox22.Name = "listBox22";
            this.listBox22.Size = new System.Drawing.Size(220, 186);
            this.listBox22.TabIndex = 0;
            this.listBox22.DoubleClick += new System.EventHandler(this.listBox22_DoubleClick);
            this.listBox22.SelectedIndexChanged += new System.EventHandler(this.listBox22_SelectedIndexChanged);
            // 
            // button86
            // 
            this.button86.Location = new System.Drawing.Point(6, 211);
            this.button86.Name = "button86";
            this.button86.Size = new System.Drawing.Size(104, 23);
            this.button86.TabIndex = 1;
            this.button86.Text = "Add item";
            this.button86.UseVisualStyleBackColor = true;
            this.button86.Click += new System.EventHandler(this.button86_Click);
            // 
            // button85
            // 
            this.button85.Location = new System.Drawing.Point(116, 211);
            this.button85.Name = "button85";
            this.button85.Size = new System.Drawing.Size(104, 23);
            this.button85.TabIndex = 2;
            this.button85.Text = "Delete item";
            this.button85.UseVisualStyleBackColor = true;
            this.button85.Click += new System.EventHandler(this.button85_Click);
            // 
            // checkBox22
            // 
            this.checkBox22.AutoSize = true;
            this.checkBox22.Location = new System.Drawing.Point(6, 240);
            this.checkBox22.Name = "checkBox22";
            this.checkBox22.Size = new System.Drawing.Size(136, 17);
            this.checkBox22.TabIndex = 3;
            this.checkBox22.Text = "Next item: phase +2";
            this.checkBox22.UseVisualStyleBackColor = true;
            // 
            // button93
            // 
            this.button93.Location = new System.Drawing.Point(6, 263);
            this.button93.Name = "button93";
            this.button93.Size = new System.Drawing.Size(104, 23);
            this.button93.TabIndex = 4;
            this.button93.Text = "Preview phase";
            this.button93.UseVisualStyleBackColor = true;
            this.button93.Click += new System.EventHandler(this.button93_Click);
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.label181);
            this.groupBox27.Controls.Add(this.numericUpDown65);
            this.groupBox27.Controls.Add(this.label182);
            this.groupBox27.Controls.Add(this.numericUpDown64);
            this.groupBox27.Controls.Add(this.label183);
            this.groupBox27.Controls.Add(this.textBox15);
            this.groupBox27.Controls.Add(this.label184);
            this.groupBox27.Controls.Add(this.comboBox16);
            this.groupBox27.Controls.Add(this.label185);
            this.groupBox27.Controls.Add(this.comboBox20);
            this.groupBox27.Controls.Add(this.label186);
            this.groupBox27.Controls.Add(this.numericUpDown69);
            this.groupBox27.Controls.Add(this.label187);
            this.groupBox27.Controls.Add(this.numericUpDown70);
            this.groupBox27.Controls.Add(this.label188);
            this.groupBox27.Controls.Add(this.numericUpDown71);
            this.groupBox27.Controls.Add(this.checkBox19);
            this.groupBox27.Controls.Add(this.button89);
            this.groupBox27.Controls.Add(this.button94);
            this.groupBox27.Controls.Add(this.checkBox20);
            this.groupBox27.Controls.Add(this.button90);
            this.groupBox27.Controls.Add(this.button95);
            this.groupBox27.Controls.Add(this.checkBox21);
            this.groupBox27.Controls.Add(this.label189);
            this.groupBox27.Controls.Add(this.numericUpDown62);
            this.groupBox27.Controls.Add(this.button185);
            this.groupBox27.Location = new System.Drawing.Point(244, 182);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(346, 213);
            this.groupBox27.TabIndex = 2;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "Spot item: -";
            // 
            // label181
            // 
            this.label181.AutoSize = true;
            this.label181.Location = new System.Drawing.Point(6, 23);
            this.label181.Name = "label181";
            this.label181.Size = new System.Drawing.Size(26, 13);
            this.label181.TabIndex = 0;
            this.label181.Text = "Time";
            // 
            // numericUpDown65
            // 
            this.numericUpDown65.Location = new System.Drawing.Point(52, 19);
            this.numericUpDown65.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDown65.Name = "numericUpDown65";
            this.numericUpDown65.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown65.TabIndex = 1;
            this.numericUpDown65.ValueChanged += new System.EventHandler(this.numericUpDown65_ValueChanged);
            // 
            // label182
            // 
            this.label182.AutoSize = true;
            this.label182.Location = new System.Drawing.Point(128, 23);
            this.label182.Name = "label182";
            this.label182.Size = new System.Drawing.Size(32, 13);
            this.label182.TabIndex = 2;
            this.label182.Text = "Phase";
            // 
            // numericUpDown64
            // 
            this.numericUpDown64.Location = new System.Drawing.Point(174, 19);
            this.numericUpDown64.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown64.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.numericUpDown64.Name = "numericUpDown64";
            this.numericUpDown64.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown64.TabIndex = 3;
            this.numericUpDown64.ValueChanged += new System.EventHandler(this.numericUpDown64_ValueChanged);
            // 
            // label183
            // 
            this.label183.AutoSize = true;
            this.label183.Location = new System.Drawing.Point(6, 49);
            this.label183.Name = "label183";
            this.label183.Size = new System.Drawing.Size(26, 13);
            this.label183.TabIndex = 4;
            this.label183.Text = "Name";
            // 
            // textBox15
            // 
            this.textBox15.Location = new System.Drawing.Point(52, 45);
            this.textBox15.Name = "textBox15";
            this.textBox15.Size = new System.Drawing.Size(250, 20);
            this.textBox15.TabIndex = 5;
            // 
            // label184
            // 
            this.label184.AutoSize = true;
            this.label184.Location = new System.Drawing.Point(6, 76);
            this.label184.Name = "label184";
            this.label184.Size = new System.Drawing.Size(32, 13);
            this.label184.TabIndex = 6;
            this.label184.Text = "X-ray";
            // 
            // comboBox16
            // 
            this.comboBox16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox16.FormattingEnabled = true;
            this.comboBox16.Items.AddRange(new object[] {
            "off",
            "x-ray 1",
            "x-ray 2",
            "x-ray 3"});
            this.comboBox16.Location = new System.Drawing.Point(52, 71);
            this.comboBox16.Name = "comboBox16";
            this.comboBox16.Size = new System.Drawing.Size(100, 21);
            this.comboBox16.TabIndex = 7;
            this.comboBox16.SelectedIndexChanged += new System.EventHandler(this.comboBox16_SelectedIndexChanged);
            // 
            // label185
            // 
            this.label185.AutoSize = true;
            this.label185.Location = new System.Drawing.Point(158, 76);
            this.label185.Name = "label185";
            this.label185.Size = new System.Drawing.Size(26, 13);
            this.label185.TabIndex = 8;
            this.label185.Text = "Skin";
            // 
            // comboBox20
            // 
            this.comboBox20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox20.FormattingEnabled = true;
            this.comboBox20.Items.AddRange(new object[] {
            "dskin 1, vskin 0",
            "dskin 0, vskin 1"});
            this.comboBox20.Location = new System.Drawing.Point(190, 71);
            this.comboBox20.Name = "comboBox20";
            this.comboBox20.Size = new System.Drawing.Size(150, 21);
            this.comboBox20.TabIndex = 9;
            this.comboBox20.SelectedIndexChanged += new System.EventHandler(this.comboBox20_SelectedIndexChanged);
            // 
            // label186
            // 
            this.label186.AutoSize = true;
            this.label186.Location = new System.Drawing.Point(6, 102);
            this.label186.Name = "label186";
            this.label186.Size = new System.Drawing.Size(26, 13);
            this.label186.TabIndex = 10;
            this.label186.Text = "Type";
            // 
            // numericUpDown69
            // 
            this.numericUpDown69.Location = new System.Drawing.Point(52, 98);
            this.numericUpDown69.Name = "numericUpDown69";
            this.numericUpDown69.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown69.TabIndex = 11;
            this.numericUpDown69.ValueChanged += new System.EventHandler(this.numericUpDown69_ValueChanged);
            // 
            // label187
            // 
            this.label187.AutoSize = true;
            this.label187.Location = new System.Drawing.Point(108, 102);
            this.label187.Name = "label187";
            this.label187.Size = new System.Drawing.Size(32, 13);
            this.label187.TabIndex = 12;
            this.label187.Text = "dskin";
            // 
            // numericUpDown70
            // 
            this.numericUpDown70.Location = new System.Drawing.Point(146, 98);
            this.numericUpDown70.Name = "numericUpDown70";
            this.numericUpDown70.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown70.TabIndex = 13;
            this.numericUpDown70.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown70.ValueChanged += new System.EventHandler(this.numericUpDown70_ValueChanged);
            // 
            // label188
            // 
            this.label188.AutoSize = true;
            this.label188.Location = new System.Drawing.Point(202, 102);
            this.label188.Name = "label188";
            this.label188.Size = new System.Drawing.Size(32, 13);
            this.label188.TabIndex = 14;
            this.label188.Text = "vskin";
            // 
            // numericUpDown71
            // 
            this.numericUpDown71.Location = new System.Drawing.Point(240, 98);
            this.numericUpDown71.Name = "numericUpDown71";
            this.numericUpDown71.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown71.TabIndex = 15;
            this.numericUpDown71.ValueChanged += new System.EventHandler(this.numericUpDown71_ValueChanged);
            // 
            // checkBox19
            // 
            this.checkBox19.AutoSize = true;
            this.checkBox19.Location = new System.Drawing.Point(6, 127);
            this.checkBox19.Name = "checkBox19";
            this.checkBox19.Size = new System.Drawing.Size(94, 17);
            this.checkBox19.TabIndex = 16;
            this.checkBox19.Text = "Start camera";
            this.checkBox19.UseVisualStyleBackColor = true;
            this.checkBox19.CheckedChanged += new System.EventHandler(this.checkBox19_CheckedChanged);
            // 
            // button89
            // 
            this.button89.Location = new System.Drawing.Point(106, 124);
            this.button89.Name = "button89";
            this.button89.Size = new System.Drawing.Size(96, 23);
            this.button89.TabIndex = 17;
            this.button89.Text = "Set start cam";
            this.button89.UseVisualStyleBackColor = true;
            this.button89.Click += new System.EventHandler(this.button89_Click);
            // 
            // button94
            // 
            this.button94.Location = new System.Drawing.Point(208, 124);
            this.button94.Name = "button94";
            this.button94.Size = new System.Drawing.Size(96, 23);
            this.button94.TabIndex = 18;
            this.button94.Text = "View start cam";
            this.button94.UseVisualStyleBackColor = true;
            this.button94.Click += new System.EventHandler(this.button94_Click);
            // 
            // checkBox20
            // 
            this.checkBox20.AutoSize = true;
            this.checkBox20.Location = new System.Drawing.Point(6, 156);
            this.checkBox20.Name = "checkBox20";
            this.checkBox20.Size = new System.Drawing.Size(94, 17);
            this.checkBox20.TabIndex = 19;
            this.checkBox20.Text = "End camera  ";
            this.checkBox20.UseVisualStyleBackColor = true;
            this.checkBox20.CheckedChanged += new System.EventHandler(this.checkBox20_CheckedChanged);
            // 
            // button90
            // 
            this.button90.Location = new System.Drawing.Point(106, 153);
            this.button90.Name = "button90";
            this.button90.Size = new System.Drawing.Size(96, 23);
            this.button90.TabIndex = 20;
            this.button90.Text = "Set end cam";
            this.button90.UseVisualStyleBackColor = true;
            this.button90.Click += new System.EventHandler(this.button90_Click);
            // 
            // button95
            // 
            this.button95.Location = new System.Drawing.Point(208, 153);
            this.button95.Name = "button95";
            this.button95.Size = new System.Drawing.Size(96, 23);
            this.button95.TabIndex = 21;
            this.button95.Text = "View end cam";
            this.button95.UseVisualStyleBackColor = true;
            this.button95.Click += new System.EventHandler(this.button95_Click);
            // 
            // checkBox21
            // 
            this.checkBox21.AutoSize = true;
            this.checkBox21.Location = new System.Drawing.Point(6, 185);
            this.checkBox21.Name = "checkBox21";
            this.checkBox21.Size = new System.Drawing.Size(100, 17);
            this.checkBox21.TabIndex = 22;
            this.checkBox21.Text = "Camera locked";
            this.checkBox21.UseVisualStyleBackColor = true;
            this.checkBox21.CheckedChanged += new System.EventHandler(this.checkBox21_CheckedChanged);
            // 
            // label189
            // 
            this.label189.AutoSize = true;
            this.label189.Location = new System.Drawing.Point(112, 188);
            this.label189.Name = "label189";
            this.label189.Size = new System.Drawing.Size(68, 13);
            this.label189.TabIndex = 23;
            this.label189.Text = "Perspective";
            // 
            // numericUpDown62
            // 
            this.numericUpDown62.DecimalPlaces = 1;
            this.numericUpDown62.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericUpDown62.Location = new System.Drawing.Point(186, 182);
            this.numericUpDown62.Name = "numericUpDown62";
            this.numericUpDown62.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown62.TabIndex = 24;
            this.numericUpDown62.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numericUpDown62.ValueChanged += new System.EventHandler(this.numericUpDown62_ValueChanged);
            // 
            // button185
            // 
            this.button185.Location = new System.Drawing.Point(252, 182);
            this.button185.Name = "button185";
            this.button185.Size = new System.Drawing.Size(23, 23);
            this.button185.TabIndex = 25;
            this.button185.Text = "?";
            this.button185.UseVisualStyleBackColor = true;
            this.button185.Click += new System.EventHandler(this.button185_Click);
            // 
            // groupBox43
            // 
            this.groupBox43.Controls.Add(this.listBox12);
            this.groupBox43.Controls.Add(this.label190);
            this.groupBox43.Controls.Add(this.comboBox2);
            this.groupBox43.Controls.Add(this.button132);
            this.groupBox43.Controls.Add(this.button130);
            this.groupBox43.Controls.Add(this.button131);
            this.groupBox43.Controls.Add(this.button184);
            this.groupBox43.Controls.Add(this.textBox19);
            this.groupBox43.Location = new System.Drawing.Point(6, 482);
            this.groupBox43.Name = "groupBox43";
            this.groupBox43.Size = new System.Drawing.Size(584, 161);
            this.groupBox43.TabIndex = 3;
            this.groupBox43.TabStop = false;
            this.groupBox43.Text = "Texts";
            // 
            // listBox12
            // 
            this.listBox12.FormattingEnabled = true;
            this.listBox12.Location = new System.Drawing.Point(6, 19);
            this.listBox12.Name = "listBox12";
            this.listBox12.Size = new System.Drawing.Size(330, 108);
            this.listBox12.TabIndex = 0;
            this.listBox12.SelectedIndexChanged += new System.EventHandler(this.listBox12_SelectedIndexChanged);
            // 
            // label190
            // 
            this.label190.AutoSize = true;
            this.label190.Location = new System.Drawing.Point(342, 24);
            this.label190.Name = "label190";
            this.label190.Size = new System.Drawing.Size(44, 13);
            this.label190.TabIndex = 1;
            this.label190.Text = "Speaker";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.comboBox2.Location = new System.Drawing.Point(392, 19);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(110, 21);
            this.comboBox2.TabIndex = 2;
            // 
            // button132
            // 
            this.button132.Location = new System.Drawing.Point(342, 46);
            this.button132.Name = "button132";
            this.button132.Size = new System.Drawing.Size(110, 23);
            this.button132.TabIndex = 3;
            this.button132.Text = "Add text";
            this.button132.UseVisualStyleBackColor = true;
            this.button132.Click += new System.EventHandler(this.button132_Click);
            // 
            // button130
            // 
            this.button130.Location = new System.Drawing.Point(458, 46);
            this.button130.Name = "button130";
            this.button130.Size = new System.Drawing.Size(110, 23);
            this.button130.TabIndex = 4;
            this.button130.Text = "Change text";
            this.button130.UseVisualStyleBackColor = true;
            this.button130.Click += new System.EventHandler(this.button130_Click);
            // 
            // button131
            // 
            this.button131.Location = new System.Drawing.Point(342, 75);
            this.button131.Name = "button131";
            this.button131.Size = new System.Drawing.Size(110, 23);
            this.button131.TabIndex = 5;
            this.button131.Text = "Remove text";
            this.button131.UseVisualStyleBackColor = true;
            this.button131.Click += new System.EventHandler(this.button131_Click);
            // 
            // button184
            // 
            this.button184.Location = new System.Drawing.Point(458, 75);
            this.button184.Name = "button184";
            this.button184.Size = new System.Drawing.Size(23, 23);
            this.button184.TabIndex = 6;
            this.button184.Text = "?";
            this.button184.UseVisualStyleBackColor = true;
            this.button184.Click += new System.EventHandler(this.button184_Click);
            // 
            // textBox19
            // 
            this.textBox19.Location = new System.Drawing.Point(6, 133);
            this.textBox19.Name = "textBox19";
            this.textBox19.Size = new System.Drawing.Size(570, 20);
            this.textBox19.TabIndex = 7;
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.groupBox13);
            this.tabPage10.Controls.Add(this.groupBox21);
            this.tabPage10.Controls.Add(this.groupBox44);
            this.tabPage10.Controls.Add(this.groupBox45);
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(596, 810);
            this.tabPage10.TabIndex = 9;
            this.tabPage10.Text = "Body";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.checkBox15);
            this.groupBox13.Controls.Add(this.listBox4);
            this.groupBox13.Controls.Add(this.label191);
            this.groupBox13.Controls.Add(this.numericUpDown17);
            this.groupBox13.Controls.Add(this.button17);
            this.groupBox13.Controls.Add(this.button78);
            this.groupBox13.Controls.Add(this.button79);
            this.groupBox13.Controls.Add(this.checkBox26);
            this.groupBox13.Controls.Add(this.checkBox27);
            this.groupBox13.Location = new System.Drawing.Point(6, 6);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(289, 307);
            this.groupBox13.TabIndex = 0;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Modyfier -";
            // 
            // checkBox15
            // 
            this.checkBox15.AutoSize = true;
            this.checkBox15.Location = new System.Drawing.Point(6, 19);
            this.checkBox15.Name = "checkBox15";
            this.checkBox15.Size = new System.Drawing.Size(148, 17);
            this.checkBox15.TabIndex = 0;
            this.checkBox15.Text = "Body generator active";
            this.checkBox15.UseVisualStyleBackColor = true;
            this.checkBox15.CheckedChanged += new System.EventHandler(this.checkBox15_CheckedChanged);
            // 
            // listBox4
            // 
            this.listBox4.FormattingEnabled = true;
            this.listBox4.Location = new System.Drawing.Point(6, 42);
            this.listBox4.Name = "listBox4";
            this.listBox4.Size = new System.Drawing.Size(276, 147);
            this.listBox4.TabIndex = 1;
            this.listBox4.SelectedIndexChanged += new System.EventHandler(this.listBox4_SelectedIndexChanged);
            // 
            // label191
            // 
            this.label191.AutoSize = true;
            this.label191.Location = new System.Drawing.Point(6, 201);
            this.label191.Name = "label191";
            this.label191.Size = new System.Drawing.Size(32, 13);
            this.label191.TabIndex = 2;
            this.label191.Text = "Value";
            // 
            // numericUpDown17
            // 
            this.numericUpDown17.Location = new System.Drawing.Point(44, 195);
            this.numericUpDown17.Name = "numericUpDown17";
            this.numericUpDown17.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown17.TabIndex = 3;
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(120, 195);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(86, 23);
            this.button17.TabIndex = 4;
            this.button17.Text = "Set modifier";
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // button78
            // 
            this.button78.Location = new System.Drawing.Point(6, 224);
            this.button78.Name = "button78";
            this.button78.Size = new System.Drawing.Size(160, 23);
            this.button78.TabIndex = 5;
            this.button78.Text = "Random colours";
            this.button78.UseVisualStyleBackColor = true;
            this.button78.Click += new System.EventHandler(this.button78_Click);
            // 
            // button79
            // 
            this.button79.Location = new System.Drawing.Point(6, 253);
            this.button79.Name = "button79";
            this.button79.Size = new System.Drawing.Size(160, 23);
            this.button79.TabIndex = 6;
            this.button79.Text = "Copy body from model 1";
            this.button79.UseVisualStyleBackColor = true;
            this.button79.Click += new System.EventHandler(this.button79_Click);
            // 
            // checkBox26
            // 
            this.checkBox26.AutoSize = true;
            this.checkBox26.Location = new System.Drawing.Point(6, 282);
            this.checkBox26.Name = "checkBox26";
            this.checkBox26.Size = new System.Drawing.Size(64, 17);
            this.checkBox26.TabIndex = 7;
            this.checkBox26.Text = "Colours";
            this.checkBox26.UseVisualStyleBackColor = true;
            // 
            // checkBox27
            // 
            this.checkBox27.AutoSize = true;
            this.checkBox27.Location = new System.Drawing.Point(76, 282);
            this.checkBox27.Name = "checkBox27";
            this.checkBox27.Size = new System.Drawing.Size(76, 17);
            this.checkBox27.TabIndex = 8;
            this.checkBox27.Text = "Modifiers";
            this.checkBox27.UseVisualStyleBackColor = true;
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.comboBox17);
            this.groupBox21.Controls.Add(this.label192);
            this.groupBox21.Controls.Add(this.textBox8);
            this.groupBox21.Controls.Add(this.button75);
            this.groupBox21.Controls.Add(this.button74);
            this.groupBox21.Controls.Add(this.listBox7);
            this.groupBox21.Controls.Add(this.label193);
            this.groupBox21.Controls.Add(this.textBox7);
            this.groupBox21.Controls.Add(this.button72);
            this.groupBox21.Controls.Add(this.button73);
            this.groupBox21.Controls.Add(this.label12);
            this.groupBox21.Location = new System.Drawing.Point(301, 6);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(289, 259);
            this.groupBox21.TabIndex = 1;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "Color Group -";
            // 
            // comboBox17
            // 
            this.comboBox17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox17.FormattingEnabled = true;
            this.comboBox17.Location = new System.Drawing.Point(6, 19);
            this.comboBox17.Name = "comboBox17";
            this.comboBox17.Size = new System.Drawing.Size(200, 21);
            this.comboBox17.TabIndex = 0;
            this.comboBox17.SelectedIndexChanged += new System.EventHandler(this.comboBox17_SelectedIndexChanged);
            // 
            // label192
            // 
            this.label192.AutoSize = true;
            this.label192.Location = new System.Drawing.Point(6, 50);
            this.label192.Name = "label192";
            this.label192.Size = new System.Drawing.Size(62, 13);
            this.label192.TabIndex = 1;
            this.label192.Text = "Group name";
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(74, 46);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(180, 20);
            this.textBox8.TabIndex = 2;
            this.textBox8.TextChanged += new System.EventHandler(this.textBox8_TextChanged);
            // 
            // button75
            // 
            this.button75.Location = new System.Drawing.Point(6, 72);
            this.button75.Name = "button75";
            this.button75.Size = new System.Drawing.Size(110, 23);
            this.button75.TabIndex = 3;
            this.button75.Text = "Add group";
            this.button75.UseVisualStyleBackColor = true;
            this.button75.Click += new System.EventHandler(this.button75_Click);
            // 
            // button74
            // 
            this.button74.Location = new System.Drawing.Point(122, 72);
            this.button74.Name = "button74";
            this.button74.Size = new System.Drawing.Size(110, 23);
            this.button74.TabIndex = 4;
            this.button74.Text = "Remove group";
            this.button74.UseVisualStyleBackColor = true;
            this.button74.Click += new System.EventHandler(this.button74_Click);
            // 
            // listBox7
            // 
            this.listBox7.FormattingEnabled = true;
            this.listBox7.Location = new System.Drawing.Point(6, 101);
            this.listBox7.Name = "listBox7";
            this.listBox7.Size = new System.Drawing.Size(276, 95);
            this.listBox7.TabIndex = 5;
            this.listBox7.SelectedIndexChanged += new System.EventHandler(this.listBox7_SelectedIndexChanged);
            // 
            // label193
            // 
            this.label193.AutoSize = true;
            this.label193.Location = new System.Drawing.Point(6, 206);
            this.label193.Name = "label193";
            this.label193.Size = new System.Drawing.Size(68, 13);
            this.label193.TabIndex = 6;
            this.label193.Text = "Colour name";
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(80, 202);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(170, 20);
            this.textBox7.TabIndex = 7;
            this.textBox7.TextChanged += new System.EventHandler(this.textBox7_TextChanged);
            // 
            // button72
            // 
            this.button72.Location = new System.Drawing.Point(6, 228);
            this.button72.Name = "button72";
            this.button72.Size = new System.Drawing.Size(110, 23);
            this.button72.TabIndex = 8;
            this.button72.Text = "Add colour";
            this.button72.UseVisualStyleBackColor = true;
            this.button72.Click += new System.EventHandler(this.button72_Click);
            // 
            // button73
            // 
            this.button73.Location = new System.Drawing.Point(122, 228);
            this.button73.Name = "button73";
            this.button73.Size = new System.Drawing.Size(110, 23);
            this.button73.TabIndex = 9;
            this.button73.Text = "Remove colour";
            this.button73.UseVisualStyleBackColor = true;
            this.button73.Click += new System.EventHandler(this.button73_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(238, 234);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(32, 13);
            this.label12.TabIndex = 10;
            this.label12.Text = "ID: -";
            // 
            // groupBox44
            // 
            this.groupBox44.Controls.Add(this.label194);
            this.groupBox44.Controls.Add(this.numericUpDown44);
            this.groupBox44.Controls.Add(this.numericUpDown45);
            this.groupBox44.Controls.Add(this.numericUpDown46);
            this.groupBox44.Controls.Add(this.pictureBox2);
            this.groupBox44.Controls.Add(this.label195);
            this.groupBox44.Controls.Add(this.numericUpDown49);
            this.groupBox44.Controls.Add(this.numericUpDown48);
            this.groupBox44.Controls.Add(this.numericUpDown47);
            this.groupBox44.Controls.Add(this.pictureBox4);
            this.groupBox44.Controls.Add(this.label196);
            this.groupBox44.Controls.Add(this.numericUpDown50);
            this.groupBox44.Controls.Add(this.label197);
            this.groupBox44.Controls.Add(this.numericUpDown43);
            this.groupBox44.Controls.Add(this.numericUpDown42);
            this.groupBox44.Controls.Add(this.numericUpDown41);
            this.groupBox44.Controls.Add(this.pictureBox3);
            this.groupBox44.Controls.Add(this.label198);
            this.groupBox44.Controls.Add(this.numericUpDown40);
            this.groupBox44.Controls.Add(this.button117);
            this.groupBox44.Controls.Add(this.button118);
            this.groupBox44.Controls.Add(this.button183);
            this.groupBox44.Location = new System.Drawing.Point(6, 319);
            this.groupBox44.Name = "groupBox44";
            this.groupBox44.Size = new System.Drawing.Size(584, 128);
            this.groupBox44.TabIndex = 2;
            this.groupBox44.TabStop = false;
            this.groupBox44.Text = "Material";
            // 
            // label194
            // 
            this.label194.AutoSize = true;
            this.label194.Location = new System.Drawing.Point(6, 23);
            this.label194.Name = "label194";
            this.label194.Size = new System.Drawing.Size(92, 13);
            this.label194.TabIndex = 0;
            this.label194.Text = "Ambient R, G, B";
            // 
            // numericUpDown44
            // 
            this.numericUpDown44.Location = new System.Drawing.Point(112, 19);
            this.numericUpDown44.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown44.Name = "numericUpDown44";
            this.numericUpDown44.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown44.TabIndex = 1;
            this.numericUpDown44.ValueChanged += new System.EventHandler(this.numericUpDown50_ValueChanged);
            // 
            // numericUpDown45
            // 
            this.numericUpDown45.Location = new System.Drawing.Point(168, 19);
            this.numericUpDown45.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown45.Name = "numericUpDown45";
            this.numericUpDown45.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown45.TabIndex = 2;
            this.numericUpDown45.ValueChanged += new System.EventHandler(this.numericUpDown50_ValueChanged);
            // 
            // numericUpDown46
            // 
            this.numericUpDown46.Location = new System.Drawing.Point(224, 19);
            this.numericUpDown46.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown46.Name = "numericUpDown46";
            this.numericUpDown46.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown46.TabIndex = 3;
            this.numericUpDown46.ValueChanged += new System.EventHandler(this.numericUpDown50_ValueChanged);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox2.Location = new System.Drawing.Point(280, 19);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(40, 20);
            this.pictureBox2.TabIndex = 4;
            this.pictureBox2.TabStop = false;
            // 
            // label195
            // 
            this.label195.AutoSize = true;
            this.label195.Location = new System.Drawing.Point(6, 49);
            this.label195.Name = "label195";
            this.label195.Size = new System.Drawing.Size(92, 13);
            this.label195.TabIndex = 5;
            this.label195.Text = "Diffuse R, G, B";
            // 
            // numericUpDown49
            // 
            this.numericUpDown49.Location = new System.Drawing.Point(112, 45);
            this.numericUpDown49.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown49.Name = "numericUpDown49";
            this.numericUpDown49.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown49.TabIndex = 6;
            this.numericUpDown49.ValueChanged += new System.EventHandler(this.numericUpDown50_ValueChanged);
            // 
            // numericUpDown48
            // 
            this.numericUpDown48.Location = new System.Drawing.Point(168, 45);
            this.numericUpDown48.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown48.Name = "numericUpDown48";
            this.numericUpDown48.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown48.TabIndex = 7;
            this.numericUpDown48.ValueChanged += new System.EventHandler(this.numericUpDown50_ValueChanged);
            // 
            // numericUpDown47
            // 
            this.numericUpDown47.Location = new System.Drawing.Point(224, 45);
            this.numericUpDown47.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown47.Name = "numericUpDown47";
            this.numericUpDown47.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown47.TabIndex = 8;
            this.numericUpDown47.ValueChanged += new System.EventHandler(this.numericUpDown50_ValueChanged);
            // 
            // pictureBox4
            // 
            this.pictureBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox4.Location = new System.Drawing.Point(280, 45);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(40, 20);
            this.pictureBox4.TabIndex = 9;
            this.pictureBox4.TabStop = false;
            // 
            // label196
            // 
            this.label196.AutoSize = true;
            this.label196.Location = new System.Drawing.Point(326, 49);
            this.label196.Name = "label196";
            this.label196.Size = new System.Drawing.Size(32, 13);
            this.label196.TabIndex = 10;
            this.label196.Text = "Alpha";
            // 
            // numericUpDown50
            // 
            this.numericUpDown50.Location = new System.Drawing.Point(392, 45);
            this.numericUpDown50.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown50.Name = "numericUpDown50";
            this.numericUpDown50.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown50.TabIndex = 11;
            this.numericUpDown50.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown50.ValueChanged += new System.EventHandler(this.numericUpDown50_ValueChanged);
            // 
            // label197
            // 
            this.label197.AutoSize = true;
            this.label197.Location = new System.Drawing.Point(6, 75);
            this.label197.Name = "label197";
            this.label197.Size = new System.Drawing.Size(98, 13);
            this.label197.TabIndex = 12;
            this.label197.Text = "Specular R, G, B";
            // 
            // numericUpDown43
            // 
            this.numericUpDown43.Location = new System.Drawing.Point(112, 71);
            this.numericUpDown43.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown43.Name = "numericUpDown43";
            this.numericUpDown43.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown43.TabIndex = 13;
            this.numericUpDown43.ValueChanged += new System.EventHandler(this.numericUpDown50_ValueChanged);
            // 
            // numericUpDown42
            // 
            this.numericUpDown42.Location = new System.Drawing.Point(168, 71);
            this.numericUpDown42.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown42.Name = "numericUpDown42";
            this.numericUpDown42.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown42.TabIndex = 14;
            this.numericUpDown42.ValueChanged += new System.EventHandler(this.numericUpDown50_ValueChanged);
            // 
            // numericUpDown41
            // 
            this.numericUpDown41.Location = new System.Drawing.Point(224, 71);
            this.numericUpDown41.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown41.Name = "numericUpDown41";
            this.numericUpDown41.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown41.TabIndex = 15;
            this.numericUpDown41.ValueChanged += new System.EventHandler(this.numericUpDown50_ValueChanged);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox3.Location = new System.Drawing.Point(280, 71);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(40, 20);
            this.pictureBox3.TabIndex = 16;
            this.pictureBox3.TabStop = false;
            // 
            // label198
            // 
            this.label198.AutoSize = true;
            this.label198.Location = new System.Drawing.Point(326, 75);
            this.label198.Name = "label198";
            this.label198.Size = new System.Drawing.Size(56, 13);
            this.label198.TabIndex = 17;
            this.label198.Text = "Sharpness";
            // 
            // numericUpDown40
            // 
            this.numericUpDown40.Location = new System.Drawing.Point(392, 71);
            this.numericUpDown40.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown40.Name = "numericUpDown40";
            this.numericUpDown40.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown40.TabIndex = 18;
            this.numericUpDown40.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.numericUpDown40.ValueChanged += new System.EventHandler(this.numericUpDown50_ValueChanged);
            // 
            // button117
            // 
            this.button117.Location = new System.Drawing.Point(6, 97);
            this.button117.Name = "button117";
            this.button117.Size = new System.Drawing.Size(92, 23);
            this.button117.TabIndex = 19;
            this.button117.Text = "Copy material";
            this.button117.UseVisualStyleBackColor = true;
            this.button117.Click += new System.EventHandler(this.button117_Click);
            // 
            // button118
            // 
            this.button118.Location = new System.Drawing.Point(104, 97);
            this.button118.Name = "button118";
            this.button118.Size = new System.Drawing.Size(98, 23);
            this.button118.TabIndex = 20;
            this.button118.Text = "Paste material";
            this.button118.UseVisualStyleBackColor = true;
            this.button118.Click += new System.EventHandler(this.button118_Click);
            // 
            // button183
            // 
            this.button183.Location = new System.Drawing.Point(208, 97);
            this.button183.Name = "button183";
            this.button183.Size = new System.Drawing.Size(23, 23);
            this.button183.TabIndex = 21;
            this.button183.Text = "?";
            this.button183.UseVisualStyleBackColor = true;
            this.button183.Click += new System.EventHandler(this.button183_Click);
            // 
            // groupBox45
            // 
            this.groupBox45.Controls.Add(this.label199);
            this.groupBox45.Controls.Add(this.numericUpDown39);
            this.groupBox45.Controls.Add(this.button70);
            this.groupBox45.Controls.Add(this.button122);
            this.groupBox45.Controls.Add(this.button159);
            this.groupBox45.Location = new System.Drawing.Point(6, 453);
            this.groupBox45.Name = "groupBox45";
            this.groupBox45.Size = new System.Drawing.Size(584, 50);
            this.groupBox45.TabIndex = 3;
            this.groupBox45.TabStop = false;
            this.groupBox45.Text = "Mesh colour group";
            // 
            // label199
            // 
            this.label199.AutoSize = true;
            this.label199.Location = new System.Drawing.Point(6, 25);
            this.label199.Name = "label199";
            this.label199.Size = new System.Drawing.Size(32, 13);
            this.label199.TabIndex = 0;
            this.label199.Text = "Group";
            // 
            // numericUpDown39
            // 
            this.numericUpDown39.Location = new System.Drawing.Point(44, 19);
            this.numericUpDown39.Name = "numericUpDown39";
            this.numericUpDown39.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown39.TabIndex = 1;
            // 
            // button70
            // 
            this.button70.Location = new System.Drawing.Point(120, 19);
            this.button70.Name = "button70";
            this.button70.Size = new System.Drawing.Size(134, 23);
            this.button70.TabIndex = 2;
            this.button70.Text = "Edit group colour...";
            this.button70.UseVisualStyleBackColor = true;
            this.button70.Click += new System.EventHandler(this.button70_Click);
            // 
            // button122
            // 
            this.button122.Location = new System.Drawing.Point(260, 19);
            this.button122.Name = "button122";
            this.button122.Size = new System.Drawing.Size(128, 23);
            this.button122.TabIndex = 3;
            this.button122.Text = "Reset all materials";
            this.button122.UseVisualStyleBackColor = true;
            this.button122.Click += new System.EventHandler(this.button122_Click);
            // 
            // button159
            // 
            this.button159.Location = new System.Drawing.Point(394, 19);
            this.button159.Name = "button159";
            this.button159.Size = new System.Drawing.Size(23, 23);
            this.button159.TabIndex = 4;
            this.button159.Text = "?";
            this.button159.UseVisualStyleBackColor = true;
            this.button159.Click += new System.EventHandler(this.button159_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 12;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Model files (*.vel)|*.vel|All files (*.*)|*.*";
            this.openFileDialog1.Title = "Open model";
            // 
            // openFileDialog2
            // 
            this.openFileDialog2.Filter = "Animation files (*.ave)|*.ave|All files (*.*)|*.*";
            this.openFileDialog2.Title = "Load animation";
            // 
            // openFileDialog3
            // 
            this.openFileDialog3.Filter = "Sound files (*.wav;*.mp3;*.ogg)|*.wav;*.mp3;*.ogg|All files (*.*)|*.*";
            this.openFileDialog3.Title = "Choose sound";
            // 
            // openFileDialog4
            // 
            this.openFileDialog4.Filter = "Spot files (*.spo)|*.spo|All files (*.*)|*.*";
            this.openFileDialog4.Title = "Load spot";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 860);
            this.Controls.Add(this.dirXPanel1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.hScrollBar10);
            this.Controls.Add(this.button29);
            this.Controls.Add(this.label100);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.label101);
            this.Controls.Add(this.label63);
            this.Controls.Add(this.label102);
            this.Controls.Add(this.numericUpDown21);
            this.Controls.Add(this.checkBox16);
            this.Controls.Add(this.label54);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.checkBox12);
            this.Controls.Add(this.checkBox4);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.checkBox8);
            this.Controls.Add(this.checkBox5);
            this.Controls.Add(this.checkBox9);
            this.Controls.Add(this.checkBox6);
            this.Controls.Add(this.checkBox14);
            this.Controls.Add(this.label103);
            this.Controls.Add(this.comboBox12);
            this.Controls.Add(this.label55);
            this.Controls.Add(this.tabControl1);
            this.Name = "Form1";
            this.Text = "Vzorkovac";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyUp);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.groupBox23.ResumeLayout(false);
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            this.groupBox29.ResumeLayout(false);
            this.groupBox30.ResumeLayout(false);
            this.groupBox30.PerformLayout();
            this.groupBox31.ResumeLayout(false);
            this.groupBox31.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.groupBox32.ResumeLayout(false);
            this.groupBox33.ResumeLayout(false);
            this.groupBox33.PerformLayout();
            this.groupBox34.ResumeLayout(false);
            this.groupBox34.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.groupBox35.ResumeLayout(false);
            this.groupBox36.ResumeLayout(false);
            this.groupBox36.PerformLayout();
            this.groupBox38.ResumeLayout(false);
            this.groupBox38.PerformLayout();
            this.groupBox39.ResumeLayout(false);
            this.groupBox39.PerformLayout();
            this.groupBox37.ResumeLayout(false);
            this.groupBox37.PerformLayout();
            this.groupBox40.ResumeLayout(false);
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.groupBox41.ResumeLayout(false);
            this.groupBox41.PerformLayout();
            this.groupBox42.ResumeLayout(false);
            this.groupBox42.PerformLayout();
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            this.groupBox43.ResumeLayout(false);
            this.groupBox43.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBox44.ResumeLayout(false);
            this.groupBox44.PerformLayout();
            this.groupBox45.ResumeLayout(false);
            this.groupBox45.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown75)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown76)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown72)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown73)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown74)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown77)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown78)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown79)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown39)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RalnoTia.DirXPanel dirXPanel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.HScrollBar hScrollBar10;
        private System.Windows.Forms.Button button29;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.NumericUpDown numericUpDown21;
        private System.Windows.Forms.CheckBox checkBox16;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox12;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox9;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.CheckBox checkBox14;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.ComboBox comboBox12;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListBox listBox17;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.Button button27;
        private System.Windows.Forms.Button button36;
        private System.Windows.Forms.Button button170;
        private System.Windows.Forms.Button button161;
        private System.Windows.Forms.CheckBox checkBox24;
        private System.Windows.Forms.CheckBox checkBox18;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button80;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.NumericUpDown numericUpDown4;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.NumericUpDown numericUpDown5;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.NumericUpDown numericUpDown6;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.CheckBox checkBox11;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox comboBox8;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.CheckBox checkBox17;
        private System.Windows.Forms.Button button22;
        private System.Windows.Forms.Button button123;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ListBox listBox2;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.NumericUpDown numericUpDown13;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.NumericUpDown numericUpDown14;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.NumericUpDown numericUpDown15;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.NumericUpDown numericUpDown61;
        private System.Windows.Forms.Button button82;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.NumericUpDown numericUpDown16;
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.Button button97;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.ComboBox comboBox25;
        private System.Windows.Forms.ComboBox comboBox26;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button button24;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button35;
        private System.Windows.Forms.Button button136;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Button button38;
        private System.Windows.Forms.Button button40;
        private System.Windows.Forms.Button button39;
        private System.Windows.Forms.Button button124;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.NumericUpDown numericUpDown7;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.NumericUpDown numericUpDown8;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.NumericUpDown numericUpDown9;
        private System.Windows.Forms.CheckBox checkBox10;
        private System.Windows.Forms.Button button30;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.ListBox listBox3;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Button button18;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.ListBox listBox10;
        private System.Windows.Forms.Button button84;
        private System.Windows.Forms.Button button83;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.NumericUpDown numericUpDown51;
        private System.Windows.Forms.Button button125;
        private System.Windows.Forms.ComboBox comboBox29;
        private System.Windows.Forms.Button button166;
        private System.Windows.Forms.CheckBox checkBox28;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.ComboBox comboBox15;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.ComboBox comboBox14;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.NumericUpDown numericUpDown18;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.NumericUpDown numericUpDown23;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.NumericUpDown numericUpDown36;
        private System.Windows.Forms.Label label124;
        private System.Windows.Forms.NumericUpDown numericUpDown22;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.NumericUpDown numericUpDown19;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.NumericUpDown numericUpDown20;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.NumericUpDown numericUpDown34;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.NumericUpDown numericUpDown35;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.NumericUpDown numericUpDown57;
        private System.Windows.Forms.Button button45;
        private System.Windows.Forms.Button button48;
        private System.Windows.Forms.Button button42;
        private System.Windows.Forms.Button button56;
        private System.Windows.Forms.Button button50;
        private System.Windows.Forms.Button button57;
        private System.Windows.Forms.Button button162;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.ComboBox comboBox13;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.NumericUpDown numericUpDown25;
        private System.Windows.Forms.Label label132;
        private System.Windows.Forms.NumericUpDown numericUpDown26;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.NumericUpDown numericUpDown33;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.Button button46;
        private System.Windows.Forms.Button button47;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.Label label134;
        private System.Windows.Forms.ComboBox comboBox10;
        private System.Windows.Forms.Label label135;
        private System.Windows.Forms.NumericUpDown numericUpDown68;
        private System.Windows.Forms.Button button58;
        private System.Windows.Forms.Button button59;
        private System.Windows.Forms.Label label136;
        private System.Windows.Forms.NumericUpDown numericUpDown52;
        private System.Windows.Forms.Label label137;
        private System.Windows.Forms.NumericUpDown numericUpDown53;
        private System.Windows.Forms.Button button68;
        private System.Windows.Forms.Button button180;
        private System.Windows.Forms.ListBox listBox11;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.Label label138;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.Button button103;
        private System.Windows.Forms.Button button104;
        private System.Windows.Forms.Button button105;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Button button63;
        private System.Windows.Forms.Button button134;
        private System.Windows.Forms.Label label139;
        private System.Windows.Forms.ComboBox comboBox21;
        private System.Windows.Forms.Button button133;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.ListBox listBox5;
        private System.Windows.Forms.Button button60;
        private System.Windows.Forms.Button button61;
        private System.Windows.Forms.Button button62;
        private System.Windows.Forms.Button button67;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Button button64;
        private System.Windows.Forms.Label label140;
        private System.Windows.Forms.NumericUpDown numericUpDown24;
        private System.Windows.Forms.Label label141;
        private System.Windows.Forms.NumericUpDown numericUpDown37;
        private System.Windows.Forms.Label label142;
        private System.Windows.Forms.NumericUpDown numericUpDown38;
        private System.Windows.Forms.Label label143;
        private System.Windows.Forms.ComboBox comboBox11;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.Button button126;
        private System.Windows.Forms.Label label144;
        private System.Windows.Forms.ComboBox comboBox19;
        private System.Windows.Forms.Button button129;
        private System.Windows.Forms.Button button66;
        private System.Windows.Forms.Button button163;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.GroupBox groupBox23;
        private System.Windows.Forms.ListBox listBox6;
        private System.Windows.Forms.Button button65;
        private System.Windows.Forms.Button button164;
        private System.Windows.Forms.GroupBox groupBox24;
        private System.Windows.Forms.Label label145;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label146;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label label147;
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.Label label148;
        private System.Windows.Forms.NumericUpDown numericUpDown3;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button106;
        private System.Windows.Forms.Button button28;
        private System.Windows.Forms.Button button119;
        private System.Windows.Forms.Button button76;
        private System.Windows.Forms.GroupBox groupBox25;
        private System.Windows.Forms.Label label149;
        private System.Windows.Forms.ComboBox comboBox9;
        private System.Windows.Forms.CheckBox checkBox13;
        private System.Windows.Forms.CheckBox checkBox30;
        private System.Windows.Forms.Label label150;
        private System.Windows.Forms.NumericUpDown numericUpDown27;
        private System.Windows.Forms.Label label151;
        private System.Windows.Forms.NumericUpDown numericUpDown28;
        private System.Windows.Forms.Label label152;
        private System.Windows.Forms.NumericUpDown numericUpDown29;
        private System.Windows.Forms.Label label153;
        private System.Windows.Forms.NumericUpDown numericUpDown30;
        private System.Windows.Forms.Label label154;
        private System.Windows.Forms.NumericUpDown numericUpDown31;
        private System.Windows.Forms.Label label155;
        private System.Windows.Forms.NumericUpDown numericUpDown32;
        private System.Windows.Forms.Button button52;
        private System.Windows.Forms.Button button53;
        private System.Windows.Forms.Button button111;
        private System.Windows.Forms.Button button120;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.GroupBox groupBox26;
        private System.Windows.Forms.Label label156;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button71;
        private System.Windows.Forms.Button button81;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button43;
        private System.Windows.Forms.GroupBox groupBox28;
        private System.Windows.Forms.ListBox listBox18;
        private System.Windows.Forms.Button button127;
        private System.Windows.Forms.Button button128;
        private System.Windows.Forms.Button button49;
        private System.Windows.Forms.Button button54;
        private System.Windows.Forms.Button button41;
        private System.Windows.Forms.Button button51;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button button31;
        private System.Windows.Forms.Button button112;
        private System.Windows.Forms.Label label157;
        private System.Windows.Forms.ComboBox comboBox7;
        private System.Windows.Forms.GroupBox groupBox29;
        private System.Windows.Forms.ComboBox comboBox6;
        private System.Windows.Forms.Button button32;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button33;
        private System.Windows.Forms.Button button34;
        private System.Windows.Forms.Button button121;
        private System.Windows.Forms.Button button169;
        private System.Windows.Forms.GroupBox groupBox30;
        private System.Windows.Forms.Button button186;
        private System.Windows.Forms.Label label158;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.Label label159;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.Button button178;
        private System.Windows.Forms.GroupBox groupBox31;
        private System.Windows.Forms.Label label160;
        private System.Windows.Forms.NumericUpDown numericUpDown10;
        private System.Windows.Forms.Label label161;
        private System.Windows.Forms.NumericUpDown numericUpDown11;
        private System.Windows.Forms.Label label162;
        private System.Windows.Forms.NumericUpDown numericUpDown12;
        private System.Windows.Forms.Button button92;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.GroupBox groupBox32;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button26;
        private System.Windows.Forms.Button button91;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button25;
        private System.Windows.Forms.Button button37;
        private System.Windows.Forms.Button button174;
        private System.Windows.Forms.Button button55;
        private System.Windows.Forms.Button button108;
        private System.Windows.Forms.Button button109;
        private System.Windows.Forms.Button button107;
        private System.Windows.Forms.Button button110;
        private System.Windows.Forms.Button button44;
        private System.Windows.Forms.GroupBox groupBox33;
        private System.Windows.Forms.Label label163;
        private System.Windows.Forms.NumericUpDown numericUpDown63;
        private System.Windows.Forms.Label label164;
        private System.Windows.Forms.NumericUpDown numericUpDown66;
        private System.Windows.Forms.Label label165;
        private System.Windows.Forms.NumericUpDown numericUpDown67;
        private System.Windows.Forms.Button button168;
        private System.Windows.Forms.Button button135;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Button button182;
        private System.Windows.Forms.GroupBox groupBox34;
        private System.Windows.Forms.ListBox listBox13;
        private System.Windows.Forms.Label label166;
        private System.Windows.Forms.ComboBox comboBox22;
        private System.Windows.Forms.Label label167;
        private System.Windows.Forms.ComboBox comboBox23;
        private System.Windows.Forms.Label label168;
        private System.Windows.Forms.NumericUpDown numericUpDown54;
        private System.Windows.Forms.Label label169;
        private System.Windows.Forms.NumericUpDown numericUpDown55;
        private System.Windows.Forms.Label label170;
        private System.Windows.Forms.ComboBox comboBox24;
        private System.Windows.Forms.NumericUpDown numericUpDown56;
        private System.Windows.Forms.Button button138;
        private System.Windows.Forms.Button button181;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.GroupBox groupBox35;
        private System.Windows.Forms.ListBox listBox16;
        private System.Windows.Forms.Button button158;
        private System.Windows.Forms.Button button171;
        private System.Windows.Forms.Button button167;
        private System.Windows.Forms.Button button172;
        private System.Windows.Forms.Button button179;
        private System.Windows.Forms.GroupBox groupBox36;
        private System.Windows.Forms.Label label171;
        private System.Windows.Forms.ComboBox comboBox28;
        private System.Windows.Forms.GroupBox groupBox38;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.Button button155;
        private System.Windows.Forms.GroupBox groupBox39;
        private System.Windows.Forms.Label label172;
        private System.Windows.Forms.ComboBox comboBox27;
        private System.Windows.Forms.Label label173;
        private System.Windows.Forms.ComboBox comboBox30;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.NumericUpDown numericUpDown75;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.NumericUpDown numericUpDown76;
        private System.Windows.Forms.Label label174;
        private System.Windows.Forms.NumericUpDown numericUpDown72;
        private System.Windows.Forms.NumericUpDown numericUpDown73;
        private System.Windows.Forms.NumericUpDown numericUpDown74;
        private System.Windows.Forms.GroupBox groupBox37;
        private System.Windows.Forms.Label label175;
        private System.Windows.Forms.NumericUpDown numericUpDown59;
        private System.Windows.Forms.Label label176;
        private System.Windows.Forms.NumericUpDown numericUpDown60;
        private System.Windows.Forms.Label label177;
        private System.Windows.Forms.NumericUpDown numericUpDown77;
        private System.Windows.Forms.Label label178;
        private System.Windows.Forms.NumericUpDown numericUpDown78;
        private System.Windows.Forms.Button button173;
        private System.Windows.Forms.GroupBox groupBox40;
        private System.Windows.Forms.NumericUpDown numericUpDown79;
        private System.Windows.Forms.Button button177;
        private System.Windows.Forms.Button button176;
        private System.Windows.Forms.Button button69;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.GroupBox groupBox41;
        private System.Windows.Forms.Label label179;
        private System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.Button button88;
        private System.Windows.Forms.Button button21;
        private System.Windows.Forms.Button button87;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.Button button96;
        private System.Windows.Forms.Button button175;
        private System.Windows.Forms.Button button98;
        private System.Windows.Forms.Label label180;
        private System.Windows.Forms.ListBox listBox14;
        private System.Windows.Forms.Button button99;
        private System.Windows.Forms.Button button165;
        private System.Windows.Forms.GroupBox groupBox42;
        private System.Windows.Forms.ListBox listBox22;
        private System.Windows.Forms.Button button86;
        private System.Windows.Forms.Button button85;
        private System.Windows.Forms.CheckBox checkBox22;
        private System.Windows.Forms.Button button93;
        private System.Windows.Forms.GroupBox groupBox27;
        private System.Windows.Forms.Label label181;
        private System.Windows.Forms.NumericUpDown numericUpDown65;
        private System.Windows.Forms.Label label182;
        private System.Windows.Forms.NumericUpDown numericUpDown64;
        private System.Windows.Forms.Label label183;
        private System.Windows.Forms.TextBox textBox15;
        private System.Windows.Forms.Label label184;
        private System.Windows.Forms.ComboBox comboBox16;
        private System.Windows.Forms.Label label185;
        private System.Windows.Forms.ComboBox comboBox20;
        private System.Windows.Forms.Label label186;
        private System.Windows.Forms.NumericUpDown numericUpDown69;
        private System.Windows.Forms.Label label187;
        private System.Windows.Forms.NumericUpDown numericUpDown70;
        private System.Windows.Forms.Label label188;
        private System.Windows.Forms.NumericUpDown numericUpDown71;
        private System.Windows.Forms.CheckBox checkBox19;
        private System.Windows.Forms.Button button89;
        private System.Windows.Forms.Button button94;
        private System.Windows.Forms.CheckBox checkBox20;
        private System.Windows.Forms.Button button90;
        private System.Windows.Forms.Button button95;
        private System.Windows.Forms.CheckBox checkBox21;
        private System.Windows.Forms.Label label189;
        private System.Windows.Forms.NumericUpDown numericUpDown62;
        private System.Windows.Forms.Button button185;
        private System.Windows.Forms.GroupBox groupBox43;
        private System.Windows.Forms.ListBox listBox12;
        private System.Windows.Forms.Label label190;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Button button132;
        private System.Windows.Forms.Button button130;
        private System.Windows.Forms.Button button131;
        private System.Windows.Forms.Button button184;
        private System.Windows.Forms.TextBox textBox19;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.CheckBox checkBox15;
        private System.Windows.Forms.ListBox listBox4;
        private System.Windows.Forms.Label label191;
        private System.Windows.Forms.NumericUpDown numericUpDown17;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.Button button78;
        private System.Windows.Forms.Button button79;
        private System.Windows.Forms.CheckBox checkBox26;
        private System.Windows.Forms.CheckBox checkBox27;
        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.ComboBox comboBox17;
        private System.Windows.Forms.Label label192;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.Button button75;
        private System.Windows.Forms.Button button74;
        private System.Windows.Forms.ListBox listBox7;
        private System.Windows.Forms.Label label193;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.Button button72;
        private System.Windows.Forms.Button button73;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBox44;
        private System.Windows.Forms.Label label194;
        private System.Windows.Forms.NumericUpDown numericUpDown44;
        private System.Windows.Forms.NumericUpDown numericUpDown45;
        private System.Windows.Forms.NumericUpDown numericUpDown46;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label195;
        private System.Windows.Forms.NumericUpDown numericUpDown49;
        private System.Windows.Forms.NumericUpDown numericUpDown48;
        private System.Windows.Forms.NumericUpDown numericUpDown47;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label label196;
        private System.Windows.Forms.NumericUpDown numericUpDown50;
        private System.Windows.Forms.Label label197;
        private System.Windows.Forms.NumericUpDown numericUpDown43;
        private System.Windows.Forms.NumericUpDown numericUpDown42;
        private System.Windows.Forms.NumericUpDown numericUpDown41;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label label198;
        private System.Windows.Forms.NumericUpDown numericUpDown40;
        private System.Windows.Forms.Button button117;
        private System.Windows.Forms.Button button118;
        private System.Windows.Forms.Button button183;
        private System.Windows.Forms.GroupBox groupBox45;
        private System.Windows.Forms.Label label199;
        private System.Windows.Forms.NumericUpDown numericUpDown39;
        private System.Windows.Forms.Button button70;
        private System.Windows.Forms.Button button122;
        private System.Windows.Forms.Button button159;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog2;
        private System.Windows.Forms.OpenFileDialog openFileDialog3;
        private System.Windows.Forms.OpenFileDialog openFileDialog4;
    }
}
