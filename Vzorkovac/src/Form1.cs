/*
 * Main window of a joint-animation editor. The constructor looks for scenario profiles on disk and
 * builds six joint slots on tabPage2; each slot has a combo box, three scroll bars and a label.
 * Form1_Load restores settings and the pose library from binary files, and InitModel fills the
 * lists from the active model. The timer advances and renders the models. Slot scroll bars turn
 * degrees into joint angles, and StoreJData writes the resulting rotations and offsets into the
 * selected animation point. The timeline bar sets animation time and picks the nearby point, event
 * and mesh-set change. Much of this runs through the shared fields selected, josel, cbsel,
 * anim_hbar_enabled and filling_joint.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

using System.IO;

using System.Runtime.InteropServices;   // DLLImport
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;
using RalnoTia;
using System.Globalization;


#pragma warning disable 0108
namespace Vzorkovac {
    public partial class Form1 : Form {

        string loaded_spot = "";

        bool num_enabled = true;
        bool  stored_st = false;
        bool  new_aname = false;
        /// <summary>
        /// Recent spot names read from config.dat and copied into listBox14 when the form loads.
        /// </summary>
        public List<string> last_spots = new List<string>();

        bool auto_run = false;

        private ServiceCollection sc = new ServiceCollection();
        /// <summary>
        /// Slovak culture, with the decimal separator forced to "," in the constructor.
        /// </summary>
        public CultureInfo culture = CultureInfo.CreateSpecificCulture("sk-SK");

        /// <summary>
        /// Six joint slots. Each slot owns one combo box, one label and one checkbox, and anim_sbar
        /// holds three bars per slot at index slot*3+axis (X, Y, Z).
        /// </summary>
        ComboBox[] anim_cbox = new ComboBox[6];
        Label[] anim_label = new Label[6];
        CheckBox[] checkb = new CheckBox[6];
        HScrollBar[] anim_sbar = new HScrollBar[18];
        Vector3[] anim_config = new Vector3[6];

        /// <summary>
        /// Slot index last touched by a slot scroll bar or combo box; it also picks which three
        /// bars are read.
        /// </summary>
        int cbsel = -1;
        /// <summary>
        /// Joint index chosen in the current slot's combo box, or -1 when no joint is selected.
        /// </summary>
        int josel = -1;

        public int force_next_phase = -1;
    

        /// <summary>
        /// Pose library, kept parallel to pose_name. The constructor fills ten placeholders, and
        /// poses.dat replaces the whole list on load.
        /// </summary>
        public List<JointStatus> pose = new List<JointStatus>();
        public List<string> pose_name = new List<string>();

        Spot2Info spot2 = new Spot2Info();
        /// <summary>
        /// Kept parallel to the items of comboBox12: entry i is the search directory joined with
        /// the file path read for profile i.
        /// </summary>
        public List<String> prof_dir = new List<string>();


        Material st_mat = new Material();

        /// <summary>
        /// Maps listBox11 rows to mesh indices; InitModel fills it with 0..n-1.
        /// </summary>
        public List<int> lb11_itm = new List<int>();


        public InfoForm iform = new InfoForm();

        public BulgeInfo abulge = new BulgeInfo();
        public NudgeInfo anudge = new NudgeInfo();

        System.Random ra1 = new System.Random();

        /// <summary>
        /// Cleared while slot bars are being set from joint angles. Anim_HScrollBar applies angles
        /// and calls StoreJData only while this is set.
        /// </summary>
        bool anim_hbar_enabled = true;

 
        /// <summary>
        /// Cleared while the convert dialog is open, so ConvertAnimQuestion cannot open a second
        /// dialog during that modal box. Either answer sets it back.
        /// </summary>
        bool show_diag1 = true;

        MatForm mform = new MatForm();
        
        bool enable_ask = true;

        List<Vector3> temp_dif = new List<Vector3>();
        BulgeInfo sbulge = new BulgeInfo();
        Spot2Info ispot = new Spot2Info();

        bool ispot_present = false;

        bool tbox_edited = false;
        List<string> libres = new List<string>();
        List<NudgeInfo> cnudge = new List<NudgeInfo>();

        /// <summary>
        /// Index of the animation point within 8 timeline units of the timeline bar, or -1.
        /// StoreJData writes only into this point.
        /// </summary>
        int selected = -1;
        /// <summary>
        /// eselected is the event within 8 units of the timeline bar and msselected is the mesh-set
        /// change within 10 units; both are -1 when none is near.
        /// </summary>
        int eselected = -1;
        int msselected = -1;
        /// <summary>
        /// Raised while SelectJoint and StoreJData fill numericUpDown1-3 and 7-9 from code rather
        /// than from the user.
        /// </summary>
        bool filling_joint;
        Bitmap bmp;
        Graphics g;
        List<string> adir;
        List<string> list_mod;
        List<string> list_dir;
        string act_dir = "";
        string curr_dir = "";
        string fname = "";
        string m_name = "";
        Vector3 jtr_store;
        Vector3 num_lastval;
        /// <summary>
        /// World position of a fixed joint, taken before a slot scroll changes angles. StoreJData
        /// moves the root so the joint returns here.
        /// </summary>
        Vector3 o_pos;
        int last_pos;
        int old_set = -1;
        Material pmat1 = new Material();
        Material pmat2 = new Material();
        JointStatus st = new JointStatus(0, 0);
        int xray_cyc;

        private System.ComponentModel.IContainer components = null;
        // *************************** Startup procedures *************************

        public Form1() {
            InitializeComponent();

            // Off-screen bitmap sized to pictureBox1 as it is at construction, with a Graphics
            // object drawing into it.
            bmp = new Bitmap(pictureBox1.Width, pictureBox1.Height);
            g = Graphics.FromImage(bmp);

            selected = -1;
            filling_joint = false;

            KeyPreview = true;

            adir = new List<string>();
            list_mod = new List<string>();
            list_dir = new List<string>();

            culture.NumberFormat.NumberDecimalSeparator = ",";

            bool file_found = false;

            // Searches the parent of the working directory and all of its subfolders for
            // scenarioinfo.dat.
            file_found = LoadScenarios(OwnPath(Directory.GetParent(Directory.GetCurrentDirectory()).ToString() + "\\"));
            // When nothing is found there, a second search runs over a fixed absolute folder.
            if (!file_found)
                file_found = LoadScenarios(@"C:\Users\Ralvovik\Desktop\Projects\EVLELIX project\EVLELIX\DirXStart\bin\Debug\");

            if (file_found) {
                label55.Text = "Platform loaded";
                label55.ForeColor = Color.DarkGreen;
            } else {
                label55.Text = "Platform not found";
                label55.ForeColor = Color.DarkRed;
            }

            // Shows the first profile found, if any.
            if (comboBox12.Items.Count > 0)
                comboBox12.SelectedIndex = 0;                
    
            // Each slot is stacked 80 pixels below the previous one. Slot 2, for example, puts its
            // combo at y=208 and its three bars at y=235, 251 and 267.
            for (int i = 0; i < anim_cbox.Length; ++i) {
                anim_cbox[i] = new ComboBox();
                anim_cbox[i].DropDownStyle = ComboBoxStyle.DropDownList;
                // The name "cb"+i is parsed back in Anim_CBox to recover the slot index.
                anim_cbox[i].Name = "cb" + i;
                anim_cbox[i].FormattingEnabled = true;
                anim_cbox[i].Location = new Point(5, 48 + i * 80);
                anim_cbox[i].Size = new Size(166, 21);
                tabPage2.Controls.Add(anim_cbox[i]);
                anim_cbox[i].SelectedIndexChanged += new EventHandler(Anim_CBox);

                for (int j = 0; j < 3; ++j) {
                    anim_sbar[i * 3 + j] = new HScrollBar();
                    anim_sbar[i * 3 + j].Location = new Point(5, 75 + i * 80 + (j * 16));
                    // Maximum is 9 above the wanted limit because a WinForms scroll bar stops at
                    // Maximum - LargeChange + 1, and LargeChange defaults to 10. Slot 0 therefore
                    // spans -360..360 degrees and the other slots -180..180.
                    if (i == 0) {
                        anim_sbar[i * 3 + j].Maximum = 360 + 9;
                        anim_sbar[i * 3 + j].Minimum = -360;
                    } else {
                        anim_sbar[i * 3 + j].Maximum = 180 + 9;
                        anim_sbar[i * 3 + j].Minimum = -180;
                    }
                    // The name "hsbar"+index is parsed back in Anim_HScrollBar. For example,
                    // hsbar7 gives slot 7/3=2 and axis 7%3=1 (Y).
                    anim_sbar[i * 3 + j].Name = "hsbar" + (i * 3 + j);
                    anim_sbar[i * 3 + j].Size = new System.Drawing.Size(376, 17);
                    tabPage2.Controls.Add(anim_sbar[i * 3 + j]);
                    anim_sbar[i * 3 + j].Scroll += new ScrollEventHandler(Anim_HScrollBar);
                }
                anim_label[i] = new Label();
                anim_label[i].Location = new System.Drawing.Point(182, 53 + i * 80);
                anim_label[i].Text ="[x,y,z]";
                tabPage2.Controls.Add(anim_label[i]);

                checkb[i] = new CheckBox();
                checkb[i].Location = new Point(11, 100 + i * 19);
                checkb[i].Text = "Joint" + (i + 1);
                groupBox9.Controls.Add(checkb[i]);
            }

            // Ten placeholder poses named unused0..unused9. These are dropped when poses.dat
            // loads.
            for ( int i = 0; i < 10; ++i ) {
                pose.Add( new JointStatus( 0, 0 ) );
                pose_name.Add( "unused" + i );
            }
            
            comboBox16.SelectedIndex = 0;
            comboBox25.SelectedIndex = 0;
            comboBox26.SelectedIndex = 0;
            comboBox14.SelectedIndex = 1;
            comboBox29.SelectedIndex = 0;
                
        }


        // Under Mono the dialogs and folder listings give paths with '/'; the editor takes paths
        // apart at '\', so each such path is brought to that form where it is taken
        // (MONO_IOMAP=all maps it back on every file access).
        static string OwnPath( string path ) {
            return Path.GetFullPath(path).Replace('/', '\\');
        }

        /// <summary>
        /// Reads three strings from each scenarioinfo.dat found: the file path, the profile name
        /// shown in comboBox12, and one string that is skipped. A file path already seen in this
        /// call is skipped, so the first file found for a path wins. Duplicates are checked only
        /// within one call because loaded_files is local. Returns true when at least one file was
        /// found.
        /// </summary>
        public bool LoadScenarios( string dir ) {

            string scopath = "";
            string filepath = "";

            int check;
            List<string> loaded_prof = new List<string>();
            List<string> loaded_files = new List<string>();

            string[] files = Directory.GetFiles( dir, "scenarioinfo.dat", SearchOption.AllDirectories );
            for ( int i = 0; i < files.Length; ++i ) {
                using ( FileStream fs = new FileStream( files[i], FileMode.Open, FileAccess.Read ) ) {
                    using ( BinaryReader br = new BinaryReader( fs ) ) {

                        filepath = br.ReadString();
                        scopath = br.ReadString();
                        br.ReadString();

                        // Linear search through the paths loaded so far; check stays -1 when the
                        // path is new.
                        check = -1;
                        for ( int j = 0; j < loaded_files.Count; ++j )
                            if ( loaded_files[j] == filepath ) check = j;

                        if ( check == -1 ) {
                            loaded_prof.Add( scopath );
                            loaded_files.Add( filepath );
                            comboBox12.Items.Add( scopath );
                            // Kept at the same index as the combo item added above, so
                            // comboBox12.SelectedIndex selects the matching entry in prof_dir.
                            prof_dir.Add( dir + filepath );
                        }

                    }
                    fs.Close();
                }
            }

            if ( files.Length == 0 )
                return false;
            return true;
        }
        
        
        private void Form1_Load( object sender, EventArgs e ) {

            curr_dir = Directory.GetCurrentDirectory();

            int num;

            // config.dat is read strictly in this order. Several values are read only to move past
            // them, so any change to the file must keep this sequence or later fields shift.
            using ( FileStream fs = new FileStream( curr_dir + "\\files\\config.dat", FileMode.Open, FileAccess.Read ) ) {
                using ( BinaryReader br = new BinaryReader( fs ) ) {
                    act_dir = br.ReadString();
                    checkBox4.Checked = br.ReadBoolean();
                    checkBox2.Checked = br.ReadBoolean();
                    checkBox8.Checked = br.ReadBoolean();
                    // Read to keep the stream position; the first tab is shown anyway further
                    // down.
                    tabControl1.SelectedIndex = br.ReadInt32();
                    numericUpDown21.Value = br.ReadDecimal();

                    // A stored index of -1 passes the range check and clears the selection, and
                    // the next test then selects profile 0. An index past the list is ignored.
                    num = br.ReadInt32();
                    if ( num < comboBox12.Items.Count )
                        comboBox12.SelectedIndex = num;
                    
                    if ( num == -1 && comboBox12.Items.Count > 0 )
                        comboBox12.SelectedIndex = 0;

                    num = br.ReadInt32();
                    if ( num < comboBox20.Items.Count )
                        comboBox20.SelectedIndex = num;

                    // A string that is read and discarded.
                    br.ReadString();

                    list_dir.Clear();
                    list_mod.Clear();

                    // Count of (model, directory) pairs stored one after the other.
                    num = br.ReadInt32();
                    for ( int i = 0; i < num; ++i ) {
                        list_mod.Add( br.ReadString() );
                        list_dir.Add( br.ReadString() );
                    }

                    last_spots.Clear();
                    num = br.ReadInt32();
                    for ( int i = 0; i < num; ++i ) {
                        last_spots.Add( br.ReadString() );
                    }

                    // Six integers, three booleans and three strings follow; they are read and
                    // discarded.
                    br.ReadInt32();
                    br.ReadInt32();
                    br.ReadInt32();
                    br.ReadInt32();
                    br.ReadInt32();
                    br.ReadInt32();

                    br.ReadBoolean();
                    br.ReadBoolean();
                    br.ReadBoolean();         
                
                    br.ReadString();
                    br.ReadString();
                    br.ReadString();
                 }// br
                 fs.Close();
            }

            tabControl1.SelectedIndex = 0;

            // Removes every occurrence of Resp_dir's text from each stored model and directory
            // path.
            for ( int i = 0; i < list_mod.Count; i++ ) {

                list_mod[i] = list_mod[i].Replace( Resp_dir, "" );
                list_dir[i] = list_dir[i].Replace( Resp_dir, "" );
            }

            listBox14.Items.Clear();
            for ( int i = 0; i < last_spots.Count; i++ )
                listBox14.Items.Add( last_spots[i] );



            // poses.dat holds a count, then a name and joint data for each pose. The lists are
            // cleared first, so the file fully replaces the placeholders.
            using (FileStream fs = new FileStream(curr_dir + "\\files\\poses.dat", FileMode.Open, FileAccess.Read))
            {
                using (BinaryReader br = new BinaryReader(fs))
                {

                    num = br.ReadInt32();
                    pose_name.Clear();
                    pose.Clear();

                    for (int i = 0; i < num; ++i)
                    {
                        pose_name.Add(br.ReadString());
                        pose.Add(new JointStatus(0, 0));
                        pose[i].Load(br);
                    }

               }// br   
                fs.Close();
            }

            listBox10.Items.Clear();
            // num still holds the pose count from poses.dat here.
            for (int i = 0; i < num; ++i)
                listBox10.Items.Add(pose_name[i]);

            
            dirXPanel1.textures = checkBox8.Checked;
            // Solid drawing is the inverse of checkBox4.
            dirXPanel1.is_solid = !checkBox4.Checked;
            dirXPanel1.Render();

            comboBox6.Items.Clear();
            comboBox6.Items.Add("None");
            comboBox6.SelectedIndex = 0;
            dirXPanel1.InitGrid(0.0f);
            checkBox5.Checked = true;


            KeyPreview = true;

            toolTip1.SetToolTip(button2, "Add a new animation point at the current scrollbar position");
            toolTip1.SetToolTip(button9, "Delete selected animation point");
            toolTip1.SetToolTip(button13, "Save all meshes (replace text in filename)");
            toolTip1.SetToolTip(button18, "Store/Restore all joint values");
            toolTip1.SetToolTip(button23, "Move model such that grid is set to z=0 coordinates");
            toolTip1.SetToolTip(button27, "Reload meshes for the model");
            toolTip1.SetToolTip(button38, "Use joint values (for joint3) from previous anim. point");
            toolTip1.SetToolTip(button39, "Move joint3 to joint3 position in previous anim. point");
            toolTip1.SetToolTip(button40, "Use joint values (for joint3) from stored anim. point");
            toolTip1.SetToolTip(button92, "Auto move model from animation offsets");
            toolTip1.SetToolTip(button174, "Swap mid point and border points. Works only with 3 points.");
            toolTip1.SetToolTip(numericUpDown35, "<low>=high dispersion <high>=low dispersion");
            toolTip1.SetToolTip(numericUpDown22, "gravity: -100=none -200=reversed");

            toolTip1.SetToolTip(checkBox11, "If checked, save meshes with current deformations");

            // Setting -1 before 0 forces SelectedIndexChanged even when index 0 was already
            // selected, because WinForms does not raise the event for an unchanged index.
            comboBox17.SelectedIndex = -1;
            if ( comboBox17.Items.Count > 0 )
                comboBox17.SelectedIndex = 0;
        }

        /// <summary>
        /// Rebuilds every model-dependent control from Act_Mod, in this order: joint names for the
        /// six slots and comboBox1, joint groups, animation points, meshes, animation offset,
        /// markers, mesh sets, animation sets, phases and bulge entries. It then restores the
        /// selected mesh set. All slot combos are left at -1 so no joint is selected until the user
        /// picks one.
        /// </summary>
        private void InitModel() {

            DirXModel dm = Act_Mod;

            for ( int i = 0; i < anim_cbox.Length; ++i ) {
                anim_cbox[i].Items.Clear();
                for ( int j = 0; j < dm.jo.Count; ++j )
                    anim_cbox[i].Items.Add( dm.jo[j].name );
                anim_cbox[i].SelectedIndex = -1;
            }

            comboBox1.Items.Clear();
            for ( int i = 0; i < dm.jo.Count; i++ )
                comboBox1.Items.Add( dm.jo[i].name );
            comboBox1.SelectedIndex = -1;

            listBox3.Items.Clear();
            for ( int i = 0; i < dm.joint_group.Count; ++i ) {
                listBox3.Items.Add( dm.joint_group[i] );
            }

            if ( listBox3.Items.Count > 0 )
                listBox3.SelectedIndex = 0;

            
            APointsRedraw();

            listBox1.Items.Clear();
            for ( int i = 0; i < dm.dm.Count; i++ )
                listBox1.Items.Add( String.Format( "{0} " + dm.dm[i].name, i ) );

            listBox11.Items.Clear();
            lb11_itm.Clear();
            for ( int i = 0; i < dm.dm.Count; i++ ) {
                listBox11.Items.Add( String.Format( "{0} " + dm.dm[i].name, i ) );
                lb11_itm.Add( i );
            }

            
            numericUpDown10.Value = Convert.ToDecimal( dm.anim.off_pos.X );
            numericUpDown11.Value = Convert.ToDecimal( dm.anim.off_pos.Y );
            numericUpDown12.Value = Convert.ToDecimal( dm.anim.off_pos.Z );

         
            listBox2.Items.Clear();
            for (int i = 0; i < dm.marker.Count; i++)
                listBox2.Items.Add(String.Format("Marker {0}", i));

            // Cleared while the controls below are filled from code and raised again once filling
            // is done.
            num_enabled = false;


            comboBox8.Items.Clear();
            for ( int i = 0; i < dm.ms.Count; ++i )
                comboBox8.Items.Add( dm.ms[i].name );

            listBox18.Items.Clear();
            for ( int i = 0; i < dm.anim.aset.Count; i++ ) {
                listBox18.Items.Add( dm.anim.aset[i].name );
            }
            listBox18.SelectedIndex = dm.anim.act_set;

            // Item 0 of comboBox6 is "None", so phase i sits at item i+1. An act_phase of -1
            // therefore selects "None".
            comboBox6.Items.Clear();
            comboBox6.Items.Add( "None" );
            for ( int i = 0; i < dm.anim.phase.Count; i++ )
                comboBox6.Items.Add( dm.anim.phase[i].name );

            if ( comboBox6.Items.Count > dm.anim.act_phase + 1 )
                comboBox6.SelectedIndex = dm.anim.act_phase + 1;

            listBox4.Items.Clear();
            for ( int i = 0; i < dm.bgen.bmd.Count; ++i ) {
                listBox4.Items.Add( dm.bgen.bmd[i].name );
            }
            checkBox15.Checked = dm.bgen.active;
            
            // When the active animation set names a starting mesh set, the checkbox is ticked and
            // that set is shown. Resetting to -1 first makes the selection event fire even if the
            // index is unchanged.
            if ( Act_Anim.Act_Aset.MS_Start() != -1 ) {
                checkBox17.Checked = true;
                
                comboBox8.SelectedIndex = -1;
                comboBox8.SelectedIndex = Act_Anim.Act_Aset.MS_Start();
            }
            // Without a starting mesh set, the model's own act_ms is shown when it is in range,
            // otherwise the first set.
            if ( ( Act_Anim.Act_Aset.MS_Start() == -1 )&&( comboBox8.Items.Count > 0 )&&( dm.act_ms == -1 ) )
                 comboBox8.SelectedIndex = 0;
            
            
            if ( (Act_Anim.Act_Aset.MS_Start() == -1)&&( comboBox8.Items.Count > 0 )&&( dm.act_ms != -1 ) && ( dm.act_ms < comboBox8.Items.Count ) )
                comboBox8.SelectedIndex = dm.act_ms;
            
            comboBox17.Items.Clear();
            for ( int i = 0; i < Act_Mod.bgen.cmd.Count; ++i )
                comboBox17.Items.Add( Act_Mod.bgen.cmd[i].name );

            num_enabled = true;

            numericUpDown63.Value = Act_Anim.act_addval.Count;

            // Contains("male") also matches "female", so these three buttons are disabled for
            // either selection while checkBox18 is ticked.
            if ( ( checkBox18.Checked )&&( listBox17.SelectedItem != null )&&( listBox17.SelectedItem.ToString().Contains("male") ) ) {
                button60.Enabled = false;
                button63.Enabled = false;
                button66.Enabled = false;
            } else {
                button60.Enabled = true;
                button63.Enabled = true;
                button66.Enabled = true;
            }

            label15.Text = "Current: " + Act_Mod.resize;

            comboBox17.SelectedIndex = -1;
            if ( comboBox17.Items.Count > 0 )
                comboBox17.SelectedIndex = 0;
            
        }
      

        // ************************ Main Tick loop ***************

        private void timer1_Tick( object sender, EventArgs e ) {

            // The active model always advances; the others advance only when checkBox12 is ticked
            // and they have an animation set at the active set index.
            Act_Mod.Tick(60);

            // The timeline follows the animation time, capped at the bar's Maximum.
            if ( Act_Anim.act_time < hScrollBar10.Maximum )
                hScrollBar10.Value = (int)Act_Anim.act_time;
            else
                hScrollBar10.Value = hScrollBar10.Maximum;

            for ( int i = 0; i < dirXPanel1.dxmod.Count; i++ ) {
                if ( ( checkBox12.Checked )&&( dirXPanel1.dxmod[i].anim.aset.Count > Act_Anim.act_set) && ( i != dirXPanel1.am ) )  {
                    dirXPanel1.dxmod[i].anim.SyncAnim(Act_Anim, -1);
                    dirXPanel1.dxmod[i].Tick(60);
                }
            }

            // The panel step is the speed value times 15; a speed of 2, for example, gives 30.
            dirXPanel1.Tick((int)(numericUpDown21.Value*15));
            if ( ( Act_Anim.act_phase != -1 ) && ( Act_Anim.act_phase < Act_Anim.phase.Count ) ) {

                label54.Text = "End prob.: " + Act_Anim.phase[Act_Anim.act_phase].act_end_prob;
                label54.Refresh();
            }

            dirXPanel1.Render();
        }
        // *************** Scrolling a pose ( joint animation ) ****************

        private void Anim_HScrollBar( object sender, ScrollEventArgs e ) {
            
            HScrollBar hsb = sender as HScrollBar;
            // Recovers the bar index from its name; integer division by 3 then gives the slot.
            int hsb_nr = int.Parse( hsb.Name.Replace( "hsbar", "" ) );
        
            Vector3 new_rot;

            cbsel = hsb_nr / 3;

            if ( ( anim_cbox[cbsel].SelectedIndex != -1 )&&( dirXPanel1.am != -1 ) ) {

                anim_label[cbsel].Text = String.Format( "{0}, {1}, {2}", anim_sbar[cbsel * 3].Value, anim_sbar[cbsel * 3 + 1].Value, anim_sbar[cbsel * 3 + 2].Value );

                // Records each fixed joint's world position before the angle changes; with several
                // fixed joints, the last one wins. StoreJData uses o_pos to move the root so this
                // joint stays in place.
                for ( int i = 0; i < Act_Mod.jo.Count; ++i )
                    if ( Act_Mod.jo[i].fix_j ) {
                        o_pos = new Vector3( 0.0f, 0.0f, 0.0f );
                        o_pos.TransformCoordinate( Act_Mod.JointPos( i ) );
                    }
                josel = anim_cbox[cbsel].SelectedIndex;

                // With no animation point near the timeline, button2_Click adds one at the current
                // position so the edit has a point to go into.
                if ( selected == -1 ) {
                    button2_Click( null, null );
                }

                if ( ( selected != -1 ) && ( anim_hbar_enabled ) ) {
                    // Bar values are in degrees and become radians, plus the joint's nudge. For
                    // example, 90 gives about 1.571. StoreJData later subtracts the nudge again
                    // before storing.
                    new_rot = new Vector3( (float)( anim_sbar[cbsel * 3].Value / 180f * Math.PI ),
                                                (float)( anim_sbar[cbsel * 3 + 1].Value / 180f * Math.PI ),
                                                (float)( anim_sbar[cbsel * 3 + 2].Value / 180f * Math.PI ) ) + Act_Anim.GetNudge(josel);
                    dirXPanel1.SetJAngle( josel, new_rot );
                }

                if ( anim_hbar_enabled )
                    StoreJData();
                SelectJoint();

                dirXPanel1.Render();
                
            }

        }
        
        /// <summary>
        /// Copies the chosen joint's current angles into the slot's three bars, in degrees.
        /// anim_hbar_enabled is cleared for the duration so these programmatic changes are not
        /// stored back.
        /// </summary>
        private void Anim_CBox( object sender, EventArgs e ) {

            ComboBox cb = sender as ComboBox;
            cbsel = int.Parse( cb.Name.Replace( "cb", "" ) );

            int old_val;
            anim_hbar_enabled = false;
 
            if ( anim_cbox[cbsel].SelectedIndex != -1 ) {
                josel = anim_cbox[cbsel].SelectedIndex;                
               
                // Angle components 1, 2 and 3 map to the X, Y and Z bars. A value outside a bar's
                // range leaves that bar as it was; for example, 3.5 rad gives 201 degrees, which
                // exceeds the 189 maximum of slots 1-5.
                old_val = Convert.ToInt32( dirXPanel1.GetJAngle( josel, 1 ) / Math.PI * 180 );
                if ( ( old_val >= anim_sbar[cbsel * 3].Minimum ) && ( old_val <= anim_sbar[cbsel * 3].Maximum ) )
                    anim_sbar[cbsel * 3].Value = Convert.ToInt32( dirXPanel1.GetJAngle( josel, 1 ) / Math.PI * 180 );
                old_val = Convert.ToInt32( dirXPanel1.GetJAngle( josel, 2 ) / Math.PI * 180 );
                if ( ( old_val >= anim_sbar[cbsel * 3 + 1].Minimum ) && ( old_val <= anim_sbar[cbsel * 3 + 1].Maximum ) )
                    anim_sbar[cbsel * 3 + 1].Value = Convert.ToInt32( dirXPanel1.GetJAngle( josel, 2 ) / Math.PI * 180 );
                old_val = Convert.ToInt32( dirXPanel1.GetJAngle( josel, 3 ) / Math.PI * 180 );
                if ( ( old_val >= anim_sbar[cbsel * 3 + 2].Minimum ) && ( old_val <= anim_sbar[cbsel * 3 + 2].Maximum ) )
                    anim_sbar[cbsel * 3 + 2].Value = Convert.ToInt32( dirXPanel1.GetJAngle( josel, 3 ) / Math.PI * 180 );

                anim_label[cbsel].Text = String.Format( "{0}, {1}, {2}", anim_sbar[cbsel * 3].Value, anim_sbar[cbsel * 3 + 1].Value, anim_sbar[cbsel * 3 + 2].Value );

                // Only a user choice in slot 0 fans out, because timeline refreshes call this with
                // e null. Slots 1-5 take the next joints in order: choosing joint 4 of 7 gives
                // slots 1 and 2 joints 5 and 6, and slots 3-5 keep their old choice.
                if ( (cbsel == 0)&&(e != null ) ) {
                    for ( int j = 1; j < anim_cbox.Length; ++j )
                        if ( anim_cbox[0].SelectedIndex + j < Act_Mod.jo.Count )
                            anim_cbox[j].SelectedIndex = anim_cbox[0].SelectedIndex + j;
                     // Setting the other slots ran this handler again for each of them and changed
                     // josel and cbsel, so both are pointed back at slot 0.
                     josel = anim_cbox[0].SelectedIndex;
                     cbsel = 0;
                }

                
                SelectJoint();
            }
            anim_hbar_enabled = true;
        }

        /// <summary>
        /// Shows the translation, offset and fixed flag of joint josel in the numeric controls,
        /// with filling_joint raised while they are set. A josel beyond the model's joint count is
        /// reset to -1 and nothing is shown.
        /// </summary>
        private void SelectJoint() {
            if ( josel >= Act_Mod.jo.Count )
                josel = -1;

            if ( josel != -1 ) {
                filling_joint = true;

                // Keeps the translation shown, as num_lastval, before the controls are filled.
                num_lastval = Act_Mod.jo[josel].trans;
                numericUpDown1.Value = Convert.ToDecimal( Act_Mod.jo[josel].trans.X );
                numericUpDown2.Value = Convert.ToDecimal( Act_Mod.jo[josel].trans.Y );
                numericUpDown3.Value = Convert.ToDecimal( Act_Mod.jo[josel].trans.Z );

                numericUpDown7.Value = Convert.ToDecimal( Act_Mod.jo[josel].offs.X );
                numericUpDown8.Value = Convert.ToDecimal( Act_Mod.jo[josel].offs.Y );
                numericUpDown9.Value = Convert.ToDecimal( Act_Mod.jo[josel].offs.Z );

                checkBox10.Checked = Act_Mod.jo[josel].fix_j;

                filling_joint = false;

                label1.Text = "Joint: " + Act_Mod.jo[josel].name;
                groupBox7.Text = "Selected: " + Act_Mod.jo[josel].name;
            }
        }


        // storing base data ( scrollbar + anima )
        private void StoreJData() {

            Vector3 new_offs;

            if ( selected != -1 ) {

             
                for ( int i = 0; i < Act_Mod.jo.Count; ++i )
                    if ( Act_Mod.jo[i].fix_j ) {
                        new_offs = new Vector3( 0.0f, 0.0f, 0.0f );
                        new_offs.TransformCoordinate(Act_Mod.JointPos(i));

                        // The root moves by the fixed joint's displacement. For example, if o_pos
                        // is (0,1,0), the new position is (0,0.8,0.2) and the root offset is zero,
                        // the root becomes (0,0.2,-0.2).
                        new_offs = o_pos - new_offs + Act_Mod.jo[0].offs;
                        if ( josel == 0 ) {
                            // filling_joint is raised around the programmatic updates of the numeric
                            // controls, the same way SelectJoint does it.
                            filling_joint = true;
                            numericUpDown7.Value = (decimal)new_offs.X;
                            numericUpDown8.Value = (decimal)new_offs.Y;
                            numericUpDown9.Value = (decimal)new_offs.Z;
                            filling_joint = false;
                        }

                        dirXPanel1.SetJOffset(0, new_offs.X, new_offs.Y, new_offs.Z);
                        
                    }

                // Offers to convert the animation when its joint count differs from the model's.
                // The copy below runs only when the counts match afterwards.
                ConvertAnimQuestion();

                if ( Act_Anim.Act_Aset.apoint[selected].rot.Length == Act_Mod.jo.Count )
                    for ( int i = 0; i < Act_Mod.jo.Count; i++ ) {
                        // The nudge added while scrolling is subtracted, so the stored rotation
                        // excludes it.
                        Act_Anim.Act_Aset.apoint[selected].rot[i] = Act_Mod.jo[i].Rot - Act_Anim.GetNudge(i);
                        Act_Anim.Act_Aset.apoint[selected].offs[i] = Act_Mod.jo[i].offs;
                    }
             }

        }
    

        /// <summary>
        /// Runs only when the selected point's rotation array length differs from the model's joint
        /// count and no dialog is already open. On Yes, every point's rot, offs and arot arrays in
        /// every set are resized to the joint count. Existing entries up to the new length are
        /// copied and extra slots stay zero; going from 20 to 22 joints, for example, keeps entries
        /// 0-19 and zeroes 20 and 21.
        /// </summary>
        public void ConvertAnimQuestion() {

            DialogResult dlg_result;

            if ( ( Act_Anim.Act_Aset.apoint[selected].rot.Length != Act_Mod.jo.Count ) & ( show_diag1 ) ) {
                show_diag1 = false;
                dlg_result = MessageBox.Show( "Joint count not compatible with anim. Convert anim?", "Model compatibility", MessageBoxButtons.YesNo );
                if ( dlg_result == DialogResult.Yes ) {

                    // The temporary buffer is sized from the first point of the first set; each
                    // array is copied into it, and it is then copied back into the resized array.
                    Vector3[] vtemp = new Vector3[Act_Anim.aset[0].apoint[0].rot.Length];

                    for ( int i = 0; i < Act_Anim.aset.Count; i++ )
                        for ( int j = 0; j < Act_Anim.aset[i].apoint.Count; j++ ) {
                            for ( int k = 0; k < Act_Anim.aset[i].apoint[j].rot.Length; k++ )
                                vtemp[k] = Act_Anim.aset[i].apoint[j].rot[k];
                            Act_Anim.aset[i].apoint[j].rot = new Vector3[Act_Mod.jo.Count];
                            for ( int k = 0; k < vtemp.Length; k++ )
                                if ( k < Act_Mod.jo.Count )
                                    Act_Anim.aset[i].apoint[j].rot[k] = vtemp[k];

                            for ( int k = 0; k < Act_Anim.aset[i].apoint[j].offs.Length; k++ )
                                vtemp[k] = Act_Anim.aset[i].apoint[j].offs[k];
                            Act_Anim.aset[i].apoint[j].offs = new Vector3[Act_Mod.jo.Count];
                            for ( int k = 0; k < vtemp.Length; k++ )
                                if ( k < Act_Mod.jo.Count )
                                    Act_Anim.aset[i].apoint[j].offs[k] = vtemp[k];
                            for (int k = 0; k < Act_Anim.aset[i].apoint[j].arot.Length; k++)
                                    vtemp[k] = Act_Anim.aset[i].apoint[j].arot[k];
                            Act_Anim.aset[i].apoint[j].arot = new Vector3[Act_Mod.jo.Count];
                            for (int k = 0; k < vtemp.Length; k++)
                                if (k < Act_Mod.jo.Count)
                                    Act_Anim.aset[i].apoint[j].arot[k] = vtemp[k];
                        }
                    // The animation's joint count and current status are reset to the model's size
                    // so they match the resized points.
                    Act_Anim.joint_nmr = Act_Mod.jo.Count;
                    Act_Anim.actual = new JointStatus( Act_Mod.jo.Count, 0 );

                    show_diag1 = true;

                }
                // On No the animation keeps its old size, so StoreJData's length check skips the
                // write.
                if ( dlg_result == DialogResult.No ) {
                    MessageBox.Show( "Animation cannot be edited, using this model!" );
                    show_diag1 = true;
                }


            }

        }



// ************************ horizontal scrollbar for model animation
        private void hScrollBar10_Scroll( object sender, ScrollEventArgs e ) {

            // josel and cbsel are saved here because the Anim_CBox loop below overwrites them for
            // every slot.
            int josel_t = josel;
            int cbsel_t = cbsel;

            label27.Text = hScrollBar10.Value.ToString();

            // With checkBox1 ticked, every model gets the new time, and the other models also take
            // the active set when checkBox12 is ticked. Otherwise only the active model moves. The
            // step is speed*15 while the timer runs, and 1 when it is stopped.
            if ( !auto_run ) {
                if ( checkBox1.Checked ) {
                    for ( int i = 0; i < dirXPanel1.dxmod.Count; ++i ) {
                        if ( ( i != dirXPanel1.am ) && ( checkBox12.Checked ) && ( dirXPanel1.dxmod[i].anim.aset.Count > Act_Anim.act_set ) )
                            dirXPanel1.dxmod[i].anim.act_set = Act_Anim.act_set;
                        if ( timer1.Enabled )
                            dirXPanel1.dxmod[i].anim.SetTime( hScrollBar10.Value, (int)( numericUpDown21.Value * 15 ) );
                        else
                            dirXPanel1.dxmod[i].anim.SetTime( hScrollBar10.Value, 1 );
                        dirXPanel1.dxmod[i].JFromAnim();
                    }
                } else {
                    if ( timer1.Enabled )
                        Act_Anim.SetTime(hScrollBar10.Value, (int)(numericUpDown21.Value * 15));
                    else
                        Act_Anim.SetTime(hScrollBar10.Value, 1);
                    Act_Mod.JFromAnim();
                }
            }

            selected = -1;
            // The loop does not stop at the first match, so the last point within 8 units becomes
            // selected. The bulge meshes of each matching point fill listBox13.
            for ( int i = 0; i < Act_Anim.Act_Aset.apoint.Count; i++ )
                if ( Math.Abs( hScrollBar10.Value - Act_Anim.GetAPointFrame( i ) ) < 8 ) {
                    selected = i;

                    listBox13.Items.Clear();
                    for (int j = 0; j < Act_Anim.Act_Aset.apoint[selected].bulge.Count; ++j)
                        listBox13.Items.Add(Act_Mod.dm[Act_Anim.Act_Aset.apoint[selected].bulge[j].mesh].name);
                    if (listBox13.Items.Count > 0)
                        listBox13.SelectedIndex = 0;

                }

            label63.Text = selected.ToString();

            if ( selected == -1 ) {
                listBox13.Items.Clear();
            }

            eselected = -1;
            // Event frames are on a 0..1000 scale mapped onto the bar's Maximum. For example,
            // frame 500 with Maximum 2000 lies at 1000.
            for ( int i = 0; i < Act_Anim.Act_Aset.event_pg.Count; i++ )
                if ( Math.Abs( hScrollBar10.Value - ( Act_Anim.Act_Aset.event_pg[i].frame / 1000.0 * hScrollBar10.Maximum ) ) < 8 )
                    eselected = i;

            msselected = -1;
            for ( int i = 0; i < Act_Anim.Act_Aset.change_ms.Count; ++i ) {
                if ( Math.Abs( hScrollBar10.Value - ( Act_Anim.Act_Aset.change_ms[i].frame / 1000.0 * hScrollBar10.Maximum ) ) < 10 )
                    msselected = i;
                // A change at frame 0 is also chosen whenever the bar is within speed*20 of the
                // start.
                if ( ( Act_Anim.Act_Aset.change_ms[i].frame == 0 ) && ( hScrollBar10.Value <= (int)(numericUpDown21.Value*20) ) ) 
                    msselected = i;
                
            }

            anim_hbar_enabled = false;
            // Passing null as the event args refreshes each slot from the current angles without
            // the slot-0 fan-out.
            for ( int i = 0; i < anim_cbox.Length; ++i )
                Anim_CBox( anim_cbox[i], null );

            anim_hbar_enabled = true;

            APointsRedraw();

            josel = josel_t;
            cbsel = cbsel_t;
            SelectJoint();
            dirXPanel1.Render();

            if ( eselected != -1 )
                ShowEventData();

            num_enabled = false;

            // The combo is reset to -1 so selecting the change's mesh set raises its event. Each
            // listed mesh is then made visible only when its stored status is 1.
            if ( msselected != -1 ) {
                comboBox8.SelectedIndex = -1;
                if ( Act_Anim.Act_Aset.change_ms[msselected].new_ms < comboBox10.Items.Count )
                    comboBox10.SelectedIndex = Act_Anim.Act_Aset.change_ms[msselected].new_ms;
                numericUpDown68.Value = Convert.ToDecimal( Act_Anim.Act_Aset.change_ms[msselected].frame );

                if ( Act_Anim.Act_Aset.change_ms[msselected].new_ms < comboBox8.Items.Count )
                    comboBox8.SelectedIndex = Act_Anim.Act_Aset.change_ms[msselected].new_ms;

                ShowMSChangeList();

                for ( int i = 0; i < Act_Anim.Act_Aset.change_ms[msselected].dm_ind.Count; ++i )
                    Act_Mod.dm[Act_Anim.Act_Aset.change_ms[msselected].dm_ind[i]].visible = ( Act_Anim.Act_Aset.change_ms[msselected].dm_stat[i] == 1 );
                dirXPanel1.Render();
            }

            // Shows the additional value at the index in numericUpDown66, when that index is below
            // both the count control and the list length.
            if ( ( numericUpDown66.Value < numericUpDown63.Value ) && ( numericUpDown66.Value < Act_Anim.act_addval.Count ) ) 
                    numericUpDown67.Value = Act_Anim.act_addval[(int)numericUpDown66.Value];
            
            num_enabled = true;

        }


        // ***************** anim. point list ******************
        private void button2_Click( object sender, EventArgs e ) {

            // A new point is added only when none lies near the timeline; the last point in the
            // list is then taken as the selection.
            if ( selected == -1 ) {
                Act_Anim.AddAPoint(hScrollBar10.Value);
                selected = Act_Anim.Act_Aset.apoint.Count - 1;
            }
            APointsRedraw();

        }

    }
}
