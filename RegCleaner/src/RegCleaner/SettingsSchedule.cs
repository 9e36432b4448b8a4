/*
 * A settings page for choosing and managing one scheduled scan task. The user picks once, daily,
 * weekly or never, plus a date, a time and weekdays. Apply then registers or deletes a task in the
 * Task Scheduler root folder, and the label is refilled from what the scheduler holds. Radio
 * handlers enable only the pickers the chosen type uses, and the day boxes and the select-all box
 * keep each other in step. Mouse input on the page background goes to the host BaseForm, which
 * must be assigned before the page is clicked or shown with a schedule.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Helper;
using Setup;
using Microsoft.Win32.TaskScheduler;
using RegCleaner.Translation;
using Action = Microsoft.Win32.TaskScheduler.Action;

namespace RegCleaner
{
    /// <summary>
    /// Settings subpage that registers, shows or deletes the scheduled scan task.
    /// </summary>
    public class SettingsSchedule : UserControl
    {
        /// <summary>
        /// Used both as the task name and as its description, and looked up by this name when
        /// showing or deleting the schedule.
        /// </summary>
        private const string TaskName = "RegistryDr";

        /// <summary>
        /// bnApply_Click maps the checked radio button to one of these values, but for rbNever it
        /// calls DeleteTask directly instead of passing Never to CreateTask.
        /// </summary>
        private enum TaskType
        {
            Once,
            Daily,
            Weekly,
            Never
        }

        #region Startup

        private readonly IContainer components;

        // ReSharper disable once InconsistentNaming
        private GroupBox boxType;
        private KryptonRadioButton rbNever;
        private KryptonRadioButton rbWeekly;
        private KryptonRadioButton rbDaily;
        private KryptonRadioButton rbOnce;
        /// <summary>
        /// Only the date part of dtOn and only the time part of dtAt are read. CreateTask joins
        /// them into one start time.
        /// </summary>
        private DateTimePicker dtOn;
        private DateTimePicker dtAt;
        private GroupBox boxTimeDate;
        private GroupBox boxDays;
        /// <summary>
        /// The seven day boxes and cAll start checked, so a weekly schedule covers every day until
        /// the user clears some.
        /// </summary>
        private KryptonCheckBox cMonday;
        private KryptonCheckBox cAll;
        private KryptonCheckBox cSaturday;
        private KryptonCheckBox cSunday;
        private KryptonCheckBox cFriday;
        private KryptonCheckBox cWednesday;
        private KryptonCheckBox cThuresday;
        private KryptonCheckBox cTuesday;
        private KryptonButton bnApply;
        private KryptonLabel kryptonLabel8;
        private KryptonLabel lbTaskDescription;
        private KryptonLabel kryptonLabel1;
        private KryptonLinkLabel lnHelp;
        public KryptonLabel lbVer;
        public KryptonLabel l6;
        public KryptonLabel l5;
        public KryptonLabel l4;
        public KryptonLabel l3;
        public KryptonLabel l2;
        public KryptonLabel l1;
        public KryptonLabel lbScGe;
        public KryptonLabel lbScSc;
        public KryptonLabel lbScEx;
        public KryptonLabel lbScAr;

        /// <summary>
        /// The container is disposed only when disposing is true. The base class always runs
        /// afterwards to release the control and its children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The starting state matches rbNever: that button is checked, and boxTimeDate and boxDays
        /// start disabled. Layout is suspended while children are added and resumed once at the
        /// end, so the page lays itself out once rather than after each addition.
        /// </summary>
        private void InitializeComponent()
        {
            lbScGe = new KryptonLabel();
            lbScSc = new KryptonLabel();
            lbScEx = new KryptonLabel();
            lbScAr = new KryptonLabel();
            boxType = new GroupBox();
            rbNever = new KryptonRadioButton();
            rbWeekly = new KryptonRadioButton();
            rbDaily = new KryptonRadioButton();
            rbOnce = new KryptonRadioButton();
            dtOn = new DateTimePicker();
            dtAt = new DateTimePicker();
            boxTimeDate = new GroupBox();
            boxDays = new GroupBox();
            cAll = new KryptonCheckBox();
            cSaturday = new KryptonCheckBox();
            cSunday = new KryptonCheckBox();
            cFriday = new KryptonCheckBox();
            cWednesday = new KryptonCheckBox();
            cThuresday = new KryptonCheckBox();
            cTuesday = new KryptonCheckBox();
            cMonday = new KryptonCheckBox();
            bnApply = new KryptonButton();
            kryptonLabel8 = new KryptonLabel();
            lbTaskDescription = new KryptonLabel();
            kryptonLabel1 = new KryptonLabel();
            l6 = new KryptonLabel();
            l5 = new KryptonLabel();
            l4 = new KryptonLabel();
            l3 = new KryptonLabel();
            l2 = new KryptonLabel();
            l1 = new KryptonLabel();
            lnHelp = new KryptonLinkLabel();
            lbVer = new KryptonLabel();
            boxType.SuspendLayout();
            boxTimeDate.SuspendLayout();
            boxDays.SuspendLayout();
            SuspendLayout();
            // 
            // lbScGe
            // 
            lbScGe.Location = new Point(561, 164);
            lbScGe.Name = "lbScGe";
            lbScGe.Size = new Size(73, 23);
            lbScGe.StateCommon.ShortText.Color1 = Color.SteelBlue;
            lbScGe.StateCommon.ShortText.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lbScGe.TabIndex = 77;
            lbScGe.Values.Text = Strings.SettingsExclusion_InitializeComponent_General;
            lbScGe.MouseClick += new MouseEventHandler(lbScGe_MouseClick);
            // 
            // lbScSc
            // 
            lbScSc.Location = new Point(391, 164);
            lbScSc.Name = "lbScSc";
            lbScSc.Size = new Size(83, 23);
            lbScSc.StateCommon.ShortText.Color1 = Color.SteelBlue;
            lbScSc.StateCommon.ShortText.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lbScSc.TabIndex = 76;
            lbScSc.Values.Text = Strings.SettingsExclusion_InitializeComponent_Schedule;
            // 
            // lbScEx
            // 
            lbScEx.Location = new Point(210, 164);
            lbScEx.Name = "lbScEx";
            lbScEx.Size = new Size(117, 23);
            lbScEx.StateCommon.ShortText.Color1 = Color.SteelBlue;
            lbScEx.StateCommon.ShortText.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lbScEx.TabIndex = 75;
            lbScEx.Values.Text = Strings.SettingsAreas_InitializeComponent_Exclusion_List;
            lbScEx.MouseClick += new MouseEventHandler(lbScEx_MouseClick);
            // 
            // lbScAr
            // 
            lbScAr.Location = new Point(49, 164);
            lbScAr.Name = "lbScAr";
            lbScAr.Size = new Size(100, 23);
            lbScAr.StateCommon.ShortText.Color1 = Color.SteelBlue;
            lbScAr.StateCommon.ShortText.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lbScAr.TabIndex = 74;
            lbScAr.Values.Text = Strings.SettingsExclusion_InitializeComponent_Scan_Areas;
            lbScAr.MouseClick += new MouseEventHandler(lbScAr_MouseClick);
            // 
            // boxType
            // 
            boxType.BackColor = Color.Transparent;
            boxType.Controls.Add(rbNever);
            boxType.Controls.Add(rbWeekly);
            boxType.Controls.Add(rbDaily);
            boxType.Controls.Add(rbOnce);
            boxType.Location = new Point(29, 248);
            boxType.Name = "boxType";
            boxType.Size = new Size(160, 207);
            boxType.TabIndex = 79;
            boxType.TabStop = false;
            boxType.Text = "Select type of schedule";
            // 
            // rbNever
            // 
            rbNever.Checked = true;
            rbNever.Location = new Point(6, 146);
            rbNever.Name = "rbNever";
            rbNever.Size = new Size(113, 20);
            rbNever.TabIndex = 3;
            rbNever.Values.Text = Strings.SettingsSchedule_InitializeComponent_Do_not_Schedule;
            rbNever.CheckedChanged += new EventHandler(rbNever_CheckedChanged);
            // 
            // rbWeekly
            // 
            rbWeekly.Location = new Point(6, 107);
            rbWeekly.Name = "rbWeekly";
            rbWeekly.Size = new Size(83, 20);
            rbWeekly.TabIndex = 2;
            rbWeekly.Values.Text = Strings.SettingsSchedule_InitializeComponent_Every_week;
            rbWeekly.CheckedChanged += new EventHandler(rbWeekly_CheckedChanged);
            // 
            // rbDaily
            // 
            rbDaily.Location = new Point(6, 68);
            rbDaily.Name = "rbDaily";
            rbDaily.Size = new Size(74, 20);
            rbDaily.TabIndex = 1;
            rbDaily.Values.Text = Strings.SettingsSchedule_InitializeComponent_Every_day;
            rbDaily.CheckedChanged += new EventHandler(rbDaily_CheckedChanged);
            // 
            // rbOnce
            // 
            rbOnce.Location = new Point(6, 29);
            rbOnce.Name = "rbOnce";
            rbOnce.Size = new Size(76, 20);
            rbOnce.TabIndex = 0;
            rbOnce.Values.Text = Strings.SettingsSchedule_InitializeComponent_Run_Once;
            rbOnce.CheckedChanged += new EventHandler(rbOnce_CheckedChanged);
            // 
            // dtOn
            // 
            dtOn.Format = DateTimePickerFormat.Short;
            dtOn.Location = new Point(12, 28);
            dtOn.Name = "dtOn";
            dtOn.Size = new Size(135, 20);
            dtOn.TabIndex = 83;
            // 
            // dtAt
            // 
            dtAt.Format = DateTimePickerFormat.Time;
            dtAt.Location = new Point(12, 55);
            dtAt.Name = "dtAt";
            dtAt.ShowUpDown = true;
            dtAt.Size = new Size(135, 20);
            dtAt.TabIndex = 82;
            // 
            // boxTimeDate
            // 
            boxTimeDate.BackColor = Color.Transparent;
            boxTimeDate.Controls.Add(dtOn);
            boxTimeDate.Controls.Add(dtAt);
            boxTimeDate.Enabled = false;
            boxTimeDate.Location = new Point(198, 248);
            boxTimeDate.Name = "boxTimeDate";
            boxTimeDate.Size = new Size(153, 207);
            boxTimeDate.TabIndex = 80;
            boxTimeDate.TabStop = false;
            boxTimeDate.Text = "Select date and time to run";
            // 
            // boxDays
            // 
            boxDays.BackColor = Color.Transparent;
            boxDays.Controls.Add(cAll);
            boxDays.Controls.Add(cSaturday);
            boxDays.Controls.Add(cSunday);
            boxDays.Controls.Add(cFriday);
            boxDays.Controls.Add(cWednesday);
            boxDays.Controls.Add(cThuresday);
            boxDays.Controls.Add(cTuesday);
            boxDays.Controls.Add(cMonday);
            boxDays.Enabled = false;
            boxDays.Location = new Point(391, 248);
            boxDays.Name = "boxDays";
            boxDays.Size = new Size(279, 198);
            boxDays.TabIndex = 81;
            boxDays.TabStop = false;
            boxDays.Text = "Select the day(s) of the week";
            // 
            // cAll
            // 
            cAll.Checked = true;
            cAll.CheckState = CheckState.Checked;
            cAll.Images.CheckedNormal = Properties.Resources.tick_checked;
            cAll.Images.UncheckedNormal = Properties.Resources.tick_desellected;
            cAll.LabelStyle = LabelStyle.NormalControl;
            cAll.Location = new Point(141, 172);
            cAll.Name = "cAll";
            cAll.Size = new Size(74, 20);
            cAll.TabIndex = 7;
            cAll.Text = Strings.SettingsSchedule_InitializeComponent_Select_All;
            cAll.Values.Text = Strings.SettingsSchedule_InitializeComponent_Select_All;
            cAll.CheckedChanged += new EventHandler(cAll_CheckedChanged);
            // 
            // cSaturday
            // 
            cSaturday.Checked = true;
            cSaturday.CheckState = CheckState.Checked;
            cSaturday.Images.CheckedNormal = Properties.Resources.tick_checked;
            cSaturday.Images.UncheckedNormal = Properties.Resources.tick_desellected;
            cSaturday.LabelStyle = LabelStyle.NormalControl;
            cSaturday.Location = new Point(141, 65);
            cSaturday.Name = "cSaturday";
            cSaturday.Size = new Size(72, 20);
            cSaturday.TabIndex = 6;
            cSaturday.Text = Strings.SettingsSchedule_InitializeComponent_Saturday;
            cSaturday.Values.Text = Strings.SettingsSchedule_InitializeComponent_Saturday;
            cSaturday.CheckedChanged += new EventHandler(cSaturday_CheckedChanged);
            // 
            // cSunday
            // 
            cSunday.Checked = true;
            cSunday.CheckState = CheckState.Checked;
            cSunday.Images.CheckedNormal = Properties.Resources.tick_checked;
            cSunday.Images.UncheckedNormal = Properties.Resources.tick_desellected;
            cSunday.LabelStyle = LabelStyle.NormalControl;
            cSunday.Location = new Point(141, 102);
            cSunday.Name = "cSunday";
            cSunday.Size = new Size(65, 20);
            cSunday.TabIndex = 5;
            cSunday.Text = Strings.SettingsSchedule_InitializeComponent_Sunday;
            cSunday.Values.Text = Strings.SettingsSchedule_InitializeComponent_Sunday;
            cSunday.CheckedChanged += new EventHandler(cSunday_CheckedChanged);
            // 
            // cFriday
            // 
            cFriday.Checked = true;
            cFriday.CheckState = CheckState.Checked;
            cFriday.Images.CheckedNormal = Properties.Resources.tick_checked;
            cFriday.Images.UncheckedNormal = Properties.Resources.tick_desellected;
            cFriday.LabelStyle = LabelStyle.NormalControl;
            cFriday.Location = new Point(141, 28);
            cFriday.Name = "cFriday";
            cFriday.Size = new Size(57, 20);
            cFriday.TabIndex = 4;
            cFriday.Text = Strings.SettingsSchedule_InitializeComponent_Friday;
            cFriday.Values.Text = Strings.SettingsSchedule_InitializeComponent_Friday;
            cFriday.CheckedChanged += new EventHandler(cFriday_CheckedChanged);
            // 
            // cWednesday
            // 
            cWednesday.Checked = true;
            cWednesday.CheckState = CheckState.Checked;
            cWednesday.Images.CheckedNormal = Properties.Resources.tick_checked;
            cWednesday.Images.UncheckedNormal = Properties.Resources.tick_desellected;
            cWednesday.LabelStyle = LabelStyle.NormalControl;
            cWednesday.Location = new Point(18, 102);
            cWednesday.Name = "cWednesday";
            cWednesday.Size = new Size(88, 20);
            cWednesday.TabIndex = 3;
            cWednesday.Text = Strings.SettingsSchedule_InitializeComponent_Wednesday;
            cWednesday.Values.Text = Strings.SettingsSchedule_InitializeComponent_Wednesday;
            cWednesday.CheckedChanged += new EventHandler(cWednesday_CheckedChanged);
            // 
            // cThuresday
            // 
            cThuresday.Checked = true;
            cThuresday.CheckState = CheckState.Checked;
            cThuresday.Images.CheckedNormal = Properties.Resources.tick_checked;
            cThuresday.Images.UncheckedNormal = Properties.Resources.tick_desellected;
            cThuresday.LabelStyle = LabelStyle.NormalControl;
            cThuresday.Location = new Point(18, 139);
            cThuresday.Name = "cThuresday";
            cThuresday.Size = new Size(81, 20);
            cThuresday.TabIndex = 2;
            cThuresday.Text = Strings.SettingsSchedule_InitializeComponent_Thuresday;
            cThuresday.Values.Text = Strings.SettingsSchedule_InitializeComponent_Thuresday;
            cThuresday.CheckedChanged += new EventHandler(cThuresday_CheckedChanged);
            // 
            // cTuesday
            // 
            cTuesday.Checked = true;
            cTuesday.CheckState = CheckState.Checked;
            cTuesday.Images.CheckedNormal = Properties.Resources.tick_checked;
            cTuesday.Images.UncheckedNormal = Properties.Resources.tick_desellected;
            cTuesday.LabelStyle = LabelStyle.NormalControl;
            cTuesday.Location = new Point(18, 65);
            cTuesday.Name = "cTuesday";
            cTuesday.Size = new Size(69, 20);
            cTuesday.TabIndex = 1;
            cTuesday.Text = Strings.SettingsSchedule_InitializeComponent_Tuesday;
            cTuesday.Values.Text = Strings.SettingsSchedule_InitializeComponent_Tuesday;
            cTuesday.CheckedChanged += new EventHandler(cTuesday_CheckedChanged);
            // 
            // cMonday
            // 
            cMonday.Checked = true;
            cMonday.CheckState = CheckState.Checked;
            cMonday.Images.CheckedNormal = Properties.Resources.tick_checked;
            cMonday.Images.UncheckedNormal = Properties.Resources.tick_desellected;
            cMonday.LabelStyle = LabelStyle.NormalControl;
            cMonday.Location = new Point(18, 28);
            cMonday.Name = "cMonday";
            cMonday.Size = new Size(69, 20);
            cMonday.TabIndex = 0;
            cMonday.Text = Strings.SettingsSchedule_InitializeComponent_Monday;
            cMonday.Values.Text = Strings.SettingsSchedule_InitializeComponent_Monday;
            cMonday.CheckedChanged += new EventHandler(cMonday_CheckedChanged);
            // 
            // bnApply
            // 
            bnApply.ButtonStyle = ButtonStyle.NavigatorOverflow;
            bnApply.Location = new Point(617, 514);
            bnApply.Name = "bnApply";
            bnApply.Size = new Size(127, 33);
            bnApply.StateCommon.Back.ImageStyle = PaletteImageStyle.TileFlipXY;
            bnApply.StateCommon.Border.Draw = InheritBool.False;
            bnApply.StateCommon.Border.DrawBorders = ((PaletteDrawBorders)((((PaletteDrawBorders.Top | PaletteDrawBorders.Bottom)
                                                   | PaletteDrawBorders.Left)
                                                  | PaletteDrawBorders.Right)));
            bnApply.StateCommon.Content.ShortText.Color1 = Color.White;
            bnApply.StateNormal.Back.Image = Properties.Resources.bn_green_normal;
            bnApply.StatePressed.Back.Image = Properties.Resources.bn_green_pressed;
            bnApply.StateTracking.Back.Image = Properties.Resources.bn_green_over;
            bnApply.TabIndex = 90;
            bnApply.Values.Text = Strings.SettingsSchedule_InitializeComponent_Apply;
            bnApply.Click += new EventHandler(bnApply_Click);
            // 
            // kryptonLabel8
            // 
            kryptonLabel8.Location = new Point(29, 459);
            kryptonLabel8.Name = "kryptonLabel8";
            kryptonLabel8.Size = new Size(98, 19);
            kryptonLabel8.StateCommon.ShortText.Color1 = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            kryptonLabel8.StateCommon.ShortText.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            kryptonLabel8.TabIndex = 91;
            kryptonLabel8.Values.Text = Strings.SettingsSchedule_InitializeComponent_Scheduled_as_;
            // 
            // lbTaskDescription
            // 
            lbTaskDescription.Location = new Point(111, 484);
            lbTaskDescription.Name = "lbTaskDescription";
            lbTaskDescription.Size = new Size(16, 19);
            lbTaskDescription.StateCommon.ShortText.Color1 = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            lbTaskDescription.StateCommon.ShortText.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            lbTaskDescription.TabIndex = 92;
            lbTaskDescription.Values.Text = "-";
            // 
            // kryptonLabel1
            // 
            kryptonLabel1.Location = new Point(29, 205);
            kryptonLabel1.Name = "kryptonLabel1";
            kryptonLabel1.Size = new Size(300, 23);
            kryptonLabel1.StateCommon.ShortText.Color1 = Color.Navy;
            kryptonLabel1.StateCommon.ShortText.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            kryptonLabel1.TabIndex = 93;
            kryptonLabel1.Values.Text = Strings.SettingsSchedule_InitializeComponent_Configure_automatic_scanning_schedule;
            // 
            // l6
            // 
            l6.Location = new Point(658, 113);
            l6.Name = "l6";
            l6.Size = new Size(98, 17);
            l6.StateCommon.ShortText.Color1 = Color.Yellow;
            l6.StateCommon.ShortText.Font = new Font("Verdana", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            l6.TabIndex = 103;
            l6.Values.Text = Strings.REGISTERNOW;
            // 
            // l5
            // 
            l5.Location = new Point(551, 113);
            l5.Name = "l5";
            l5.Size = new Size(67, 17);
            l5.StateCommon.ShortText.Color1 = Color.MidnightBlue;
            l5.StateCommon.ShortText.Font = new Font("Verdana", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            l5.TabIndex = 102;
            l5.Values.Text = Strings.SETTINGS;
            // 
            // l4
            // 
            l4.Location = new Point(426, 113);
            l4.Name = "l4";
            l4.Size = new Size(55, 17);
            l4.StateCommon.ShortText.Color1 = Color.WhiteSmoke;
            l4.StateCommon.ShortText.Font = new Font("Verdana", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            l4.TabIndex = 101;
            l4.Values.Text = Strings.BACKUP;
            // 
            // l3
            // 
            l3.Location = new Point(270, 113);
            l3.Name = "l3";
            l3.Size = new Size(116, 17);
            l3.StateCommon.ShortText.Color1 = Color.WhiteSmoke;
            l3.StateCommon.ShortText.Font = new Font("Verdana", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            l3.TabIndex = 100;
            l3.Values.Text = Strings.DEFRAGREGISTRY;
            // 
            // l2
            // 
            l2.Location = new Point(151, 113);
            l2.Name = "l2";
            l2.Size = new Size(101, 17);
            l2.StateCommon.ShortText.Color1 = Color.WhiteSmoke;
            l2.StateCommon.ShortText.Font = new Font("Verdana", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            l2.TabIndex = 99;
            l2.Values.Text = Strings.SCANREGISTRY;
            // 
            // l1
            // 
            l1.Location = new Point(46, 113);
            l1.Name = "l1";
            l1.Size = new Size(54, 17);
            l1.StateCommon.ShortText.Color1 = Color.WhiteSmoke;
            l1.StateCommon.ShortText.Font = new Font("Verdana", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            l1.TabIndex = 98;
            l1.Values.Text = Strings.STATUS;
            // 
            // lnHelp
            // 
            lnHelp.Location = new Point(728, 37);
            lnHelp.Name = "lnHelp";
            lnHelp.OverrideNotVisited.ShortText.Color1 = Color.Black;
            lnHelp.OverrideVisited.ShortText.Color1 = Color.Black;
            lnHelp.Size = new Size(36, 20);
            lnHelp.StateCommon.DrawFocus = InheritBool.False;
            lnHelp.StateCommon.ShortText.Color1 = Color.Black;
            lnHelp.StateCommon.ShortText.Color2 = Color.Black;
            lnHelp.TabIndex = 106;
            lnHelp.Values.Text = Strings.AfterFixReg_InitializeComponent_Help;
            lnHelp.LinkClicked += new EventHandler(lnHelp_LinkClicked);
            // 
            // lbVer
            // 
            lbVer.Location = new Point(513, 570);
            lbVer.Name = "lbVer";
            lbVer.Size = new Size(80, 20);
            lbVer.StateCommon.ShortText.Color1 = Color.Black;
            lbVer.StateCommon.ShortText.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            lbVer.TabIndex = 109;
            lbVer.Values.Text = Strings.Home_InitializeComponent_Last_scan_;
            // 
            // SettingsSchedule
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(lbVer);
            Controls.Add(lnHelp);
            Controls.Add(l6);
            Controls.Add(l5);
            Controls.Add(l4);
            Controls.Add(l3);
            Controls.Add(l2);
            Controls.Add(l1);
            Controls.Add(kryptonLabel1);
            Controls.Add(lbTaskDescription);
            Controls.Add(kryptonLabel8);
            Controls.Add(bnApply);
            Controls.Add(boxDays);
            Controls.Add(boxTimeDate);
            Controls.Add(boxType);
            Controls.Add(lbScGe);
            Controls.Add(lbScSc);
            Controls.Add(lbScEx);
            Controls.Add(lbScAr);
            DoubleBuffered = true;
            Name = "SettingsSchedule";
            Size = new Size(770, 593);
            MouseClick += new MouseEventHandler(Frm_MouseClick);
            MouseDown += new MouseEventHandler(Frm_MouseDown);
            boxType.ResumeLayout(false);
            boxType.PerformLayout();
            boxTimeDate.ResumeLayout(false);
            boxDays.ResumeLayout(false);
            boxDays.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        public SettingsSchedule()
        {
            // The culture is set before InitializeComponent so the Strings lookups made there use
            // it.
            Strings.Culture = Common.CultureInfo();
            InitializeComponent();
            // InitializeComponent gives these group boxes literal captions, so they are replaced
            // with translated text here.
            boxDays.Text = Strings.SettingsSchedule_InitializeComponent_Select_the_day_s__of_the_week;
            boxTimeDate.Text = Strings.SettingsSchedule_InitializeComponent_Select_date_and_time_to_run;
            boxType.Text = Strings.SettingsSchedule_InitializeComponent_Select_type_of_schedule;
        }
        /// <summary>
        /// The setter is public and the getter private. The host form supplies dragging, tab and
        /// subtab switching and the help menu, and every mouse handler and lnHelp dereference it
        /// without a null check.
        /// </summary>
        public BaseForm BaseFrm { private get; set; }
        private void Frm_MouseDown(object sender,
           MouseEventArgs e)
        {
            // BaseFrm must be assigned before the control receives mouse input.
            BaseFrm.MoveForm(e);
        }
        /// <summary>
        /// This fires only for clicks on the page background. Clicks on child controls such as the
        /// subtab labels go to those controls' own handlers.
        /// </summary>
        private void Frm_MouseClick(object sender,
          MouseEventArgs e)
        {
            ClickMouse(e);
        }
        /// <summary>
        /// Example: a left click at (100, 170) is inside the band with X between 20 and 177, so the
        /// Area subtab opens. A left click at (400, 170) hits this page's own label and does
        /// nothing. A click at (100, 300) is below the band and goes to ClickTab.
        /// </summary>
        private void ClickMouse(MouseEventArgs e)
        {
            // The band from y 158 to 188 covers the subtab labels (y 164, height 23). X 346 to 523
            // is this page's own label, so a click there does nothing. Clicks outside the band go
            // to the main tabs.
            if (e.Button == MouseButtons.Left &&
           e.Y >= 158 && e.Y < 189)
            {
                //
                //TabsMouseClick
                //
                if (e.X > 19 && e.X < 178)
                {
                    BaseFrm.ClickSubtab(Subpage.Area);
                    return;
                }
                if (e.X > 188 && e.X < 345)
                {
                    BaseFrm.ClickSubtab(Subpage.Exclusion);
                    return;
                }
                if (e.X > 524 && e.X < 681)
                {
                    BaseFrm.ClickSubtab(Subpage.General);
                }
                // Left clicks inside the band that land in the gaps between labels, or on this
                // page's label, end here and are not passed to ClickTab.
                return;
            }
            // Right and middle clicks reach this line even inside the band, because the band test
            // needs the left button.
            BaseFrm.ClickTab(e);
        }
        #endregion

        /// <summary>
        /// Refreshes the schedule label from the task scheduler.
        /// </summary>
        public void UpdateValues()
        {
            UpdateScheduleString();
        }

        /// <summary>
        /// Only tasks directly in the root folder are checked, and the TaskService is disposed when
        /// the scan ends. If more than one task matches, the text of the last one visited stays on
        /// the label.
        /// </summary>
        private void UpdateScheduleString()
        {
            using (var ts = new TaskService())
            {
                bool found = false;
                foreach (var t in ts.RootFolder.Tasks)
                {
                    // Matches by name, ignoring case, and only tasks that have a description.
                    // CreateTask always sets the description, so tasks it registered pass.
                    if (t.Definition.RegistrationInfo.Description != null &&
                        t.Name.ToLower().Equals(TaskName.ToLower()))
                    {

                        var triggerText = t.Definition.Triggers.ToString();
                        // Trigger text can contain "every every". This removes the first "every"
                        // in the string (5 characters) and keeps the spaces around it.
                        if (triggerText.Contains("every every"))
                        {
                            // IndexOf finds the first "every" anywhere in the text, which could
                            // come before the doubled pair. Example: "Runs every every day" gives
                            // index 5, and Remove(5, 5) leaves "Runs  every day" with two spaces.
                            int index = triggerText.IndexOf("every", StringComparison.InvariantCulture);
                            if (index >= 0)
                                triggerText = triggerText.Remove(index, 5);
                        }
                        lbTaskDescription.Text = triggerText;
                        found = true;
                    }
                }
                if (!found)
                {
                    lbTaskDescription.Text = Strings.SettingsSchedule_UpdateScheduleString_Not_Scheduled_Yet;
                }
            }
        }

        #region Tabs controll

        /// <summary>
        /// These handlers mirror ClickMouse's X ranges for clicks that land on a label rather than
        /// on the background. lbScSc has no handler because it names this page.
        /// </summary>
        private void lbScGe_MouseClick(object sender, MouseEventArgs e)
        {
            BaseFrm.ClickSubtab(Subpage.General);
        }

        private void lbScEx_MouseClick(object sender, MouseEventArgs e)
        {
            BaseFrm.ClickSubtab(Subpage.Exclusion);
        }

        private void lbScAr_MouseClick(object sender, MouseEventArgs e)
        {
            BaseFrm.ClickSubtab(Subpage.Area);
        }

        #endregion

        #region Values

        /// <summary>
        /// Each radio handler acts only on the button that became checked. The handler of the
        /// button losing its check returns early, and the newly checked one sets the enabled state.
        /// </summary>
        private void rbOnce_CheckedChanged(object sender, EventArgs e)
        {
            if (!rbOnce.Checked)
                return;
            boxTimeDate.Enabled = true;
            boxDays.Enabled = false;
            dtOn.Enabled = true;
            dtAt.Enabled = true;
        }

        private void rbDaily_CheckedChanged(object sender, EventArgs e)
        {
            if (!rbDaily.Checked)
                return;
            boxTimeDate.Enabled = true;
            boxDays.Enabled = false;
            // dtOn is disabled here but still has a value, and CreateTask reads that value as the
            // date the daily trigger starts from.
            dtOn.Enabled = false;
            dtAt.Enabled = true;
        }

        private void rbWeekly_CheckedChanged(object sender, EventArgs e)
        {
            if (!rbWeekly.Checked)
                return;
            boxTimeDate.Enabled = true;
            boxDays.Enabled = true;
            dtOn.Enabled = false;
            dtAt.Enabled = true;
        }

        private void rbNever_CheckedChanged(object sender, EventArgs e)
        {
            if (!rbNever.Checked)
                return;
            // The group box stays enabled and only the two pickers inside are disabled.
            boxDays.Enabled = false;
            dtOn.Enabled = false;
            dtAt.Enabled = false;
        }

        #endregion

        #region Create Task
        /// <summary>
        /// The branches are tested in order: Never, Once, Daily, Weekly. Only the first checked
        /// button takes effect.
        /// </summary>
        private void bnApply_Click(object sender, EventArgs e)
        {
            if (rbNever.Checked)
            {
                DeleteTask();
            }
            else if (rbOnce.Checked)
            {
                CreateTask(TaskType.Once);
            }
            else if (rbDaily.Checked)
            {
                CreateTask(TaskType.Daily);
            }
            else if (rbWeekly.Checked)
            {
                CreateTask(TaskType.Weekly);
            }
            // Runs after every apply, including a failed registration, so the label shows the
            // scheduler's actual state.
            UpdateScheduleString();
        }
        /// <summary>
        /// Example: a date D in dtOn and 14:30:15 in dtAt give a start of D at 14:30:15;
        /// milliseconds are dropped. A new definition is then built with one trigger and one action
        /// and registered under TaskName.
        /// </summary>
        private void CreateTask(TaskType type)
        {
            // Create a time on the specified date
            DateTime startTime = new DateTime(dtOn.Value.Year, dtOn.Value.Month, dtOn.Value.Day,
                dtAt.Value.Hour, dtAt.Value.Minute, dtAt.Value.Second);

            // Create a new task service object
            using (var ts = new TaskService())
            {
                // Create a new task definition and assign properties
                var td = ts.NewTask();
                td.RegistrationInfo.Description = TaskName;

                // With InteractiveToken the task runs only in the session of a logged-on user.
                td.Principal.LogonType = TaskLogonType.InteractiveToken;
                switch (type)
                {
                    case TaskType.Once:
                        // A TimeTrigger fires a single time, at startTime.
                        td.Triggers.Add(new TimeTrigger(startTime));
                        break;
                    case TaskType.Daily:
                        // With DaysInterval 1, the trigger fires every day at the time of
                        // startTime, from that start onward.
                        td.Triggers.Add(new DailyTrigger
                        {
                            DaysInterval = 1,
                            StartBoundary = startTime
                        });
                        break;
                    case TaskType.Weekly:

                        DaysOfTheWeek days;
                        if (cAll.Checked)
                        {
                            // With cAll checked, the individual boxes are not read.
                            // CheckCheckedAll keeps cAll checked only when all seven are checked.
                            days = DaysOfTheWeek.AllDays;
                        }
                        else
                        {
                            // Each checked box adds its flag. Thursday comes from the box named
                            // cThuresday.
                            days = (cMonday.Checked ? DaysOfTheWeek.Monday : 0)
                                   | (cTuesday.Checked ? DaysOfTheWeek.Tuesday : 0)
                                   | (cWednesday.Checked ? DaysOfTheWeek.Wednesday : 0)
                                   | (cThuresday.Checked ? DaysOfTheWeek.Thursday : 0)
                                   | (cFriday.Checked ? DaysOfTheWeek.Friday : 0)
                                   | (cSaturday.Checked ? DaysOfTheWeek.Saturday : 0)
                                   | (cSunday.Checked ? DaysOfTheWeek.Sunday : 0);
                        }

                        // The Sunday passed here is replaced by DaysOfWeek below, and the week
                        // interval is 1. If no day is checked, days is 0.
                        td.Triggers.Add(new WeeklyTrigger(DaysOfTheWeek.Sunday, 1)
                        {
                            StartBoundary = startTime,
                            DaysOfWeek = days
                        });
                        break;
                    case TaskType.Never:
                        DeleteTask();
                        break;
                    default:
                        // Only a value outside the four defined names, such as an integer cast to
                        // TaskType, reaches this branch.
                        throw new ArgumentOutOfRangeException("type");
                }
                // Create an action that will launch this application whenever the trigger fires
                string location = Assembly.GetExecutingAssembly().Location;
                // Starts this assembly with the argument "true" when the trigger fires.
                td.Actions.Add(new ExecAction(location, "true", null));

                // Register the task in the root folder
                try
                {
                    // Registration failures are logged and not shown. The label refreshed
                    // afterwards reflects what the scheduler actually holds.
                    ts.RootFolder.RegisterTaskDefinition(TaskName, td);
                }
                catch (Exception ex)
                {
                    // The exception is swallowed after its message is written to the log at
                    // Common.LogPath. The caller then goes on to refresh the label.
                    new Logger(Common.LogPath).WriteLog(String.Format("Task Scheduler: {0}", ex.Message));
                }
            }
        }
        private void DeleteTask()
        {
            using (var ts = new TaskService())
            {
                // With false as the second argument, deleting a task that does not exist raises no
                // exception, so Apply with "never" is harmless when nothing is scheduled.
                ts.RootFolder.DeleteTask(TaskName, false);
            }
        }
        #endregion
        #region Task day validation
        /// <summary>
        /// Every day box's handler does the same thing, so a change to any day brings cAll back in
        /// line with all seven.
        /// </summary>
        private void cMonday_CheckedChanged(object sender, EventArgs e)
        {
            CheckCheckedAll();
        }

        private void cTuesday_CheckedChanged(object sender, EventArgs e)
        {
            CheckCheckedAll();
        }

        private void cWednesday_CheckedChanged(object sender, EventArgs e)
        {
            CheckCheckedAll();
        }

        private void cThuresday_CheckedChanged(object sender, EventArgs e)
        {
            CheckCheckedAll();
        }

        private void cFriday_CheckedChanged(object sender, EventArgs e)
        {
            CheckCheckedAll();
        }

        private void cSaturday_CheckedChanged(object sender, EventArgs e)
        {
            CheckCheckedAll();
        }

        private void cSunday_CheckedChanged(object sender, EventArgs e)
        {
            CheckCheckedAll();
        }

        private void cAll_CheckedChanged(object sender, EventArgs e)
        {
            // Each day's handler calls CheckCheckedAll, which sets cAll to this same value with
            // the cAll handler detached, so the cascade stops after one pass.
            cMonday.Checked =
                cTuesday.Checked =
                    cWednesday.Checked =
                        cThuresday.Checked =
                            cFriday.Checked =
                                cSaturday.Checked =
                                    cSunday.Checked =
                                        cAll.Checked;

        }

        private void CheckCheckedAll()
        {
            // The cAll handler is detached while cAll is set here. Otherwise unchecking one day
            // would clear cAll, and cAll_CheckedChanged would then uncheck every other day.
            cAll.CheckedChanged -= cAll_CheckedChanged;
            if (!cMonday.Checked || !cTuesday.Checked || !cWednesday.Checked || !cThuresday.Checked || !cFriday.Checked ||
                !cSaturday.Checked || !cSunday.Checked)
            {
                cAll.Checked = false;
            }
            else
            {
                // Checking the last cleared day makes all seven true, so cAll turns back on here
                // without its handler checking the days again.
                cAll.Checked = true;
            }
            cAll.CheckedChanged += cAll_CheckedChanged;
        }
        #endregion

        /// <summary>
        /// The help link opens the host form's context menu, placed at the link control.
        /// </summary>
        private void lnHelp_LinkClicked(object sender, EventArgs e)
        {
            BaseFrm.cMenu.Show(lnHelp);
        }
    }
}
