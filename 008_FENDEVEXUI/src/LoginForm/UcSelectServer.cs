/*
 * Lays out a comma-separated list of names as radio buttons, grouped under the upper-cased first
 * letter of each name's pinyin initials, with one flow panel per letter inside pnlBase. Load
 * builds the layout from the name field, so name must be set before Load is called. CurHang
 * carries the running row count from one group to the next. R_CheckedChanged keeps one selection
 * across all groups, and Clear unchecks every button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ChineseConvertPinyin;

namespace FENDEVEX.UI.LoginForm
{
    public partial class UcSelectServer : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Comma-separated names to show; Load splits it and drops empty entries.
        /// </summary>
        public string name = "";
        /// <summary>
        /// Number of radio button columns in each group row; it also sets the flow panel width and
        /// the separator length.
        /// </summary>
        int LieCount = 6;
        int ItemHeight = 26;
        /// <summary>
        /// Rows already used by earlier groups; each group's vertical position is derived from it.
        /// </summary>
        int CurHang = 0;



        public UcSelectServer()
        {
            InitializeComponent();
        }


        /// <summary>
        /// 数据加载
        /// </summary>
        public void Load()
        {
            ItemHeight = 26;
            var globals = name.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            var cc = new string[globals.Length];
            for (int i = 0; i < globals.Length; i++)
            {
                string v = (new ChineseToPinyin()).GetInitialPinyin(globals[i]);
                cc[i] = v;
            }

            // Sorting the initials means the group keys are added in alphabetical order.
            Array.Sort(cc);
            var de = new Dictionary<string, List<string>>();
            
            foreach(var c in cc)
            {
                string v = new ChineseToPinyin().GetInitialPinyin(c);
                // Empty names were dropped by the split, so every initials string has a first
                // letter.
                string s = v.Substring(0, 1);
                if (!de.ContainsKey(s))
                {
                    de.Add(s, new List<string>());
                }
            }

            // This second pass files the original names, not their initials, under each letter
            // key, so the radio buttons show the names as given.
            foreach (var line in globals)
            {
                string v = new ChineseToPinyin().GetInitialPinyin(line);
                string s = v.Substring(0, 1);
                if (de.ContainsKey(s))
                {
                   var ss = de[s];
                    ss.Add(line);
                }
            }

            int q = 0;
            foreach (var itms in de)
            {

                string key = itms.Key;
                //间隔
                if (q != 0)
                {
                    // The separator between groups is eleven underscores plus twelve per column,
                    // which is 83 underscores with six columns; it is placed 17 pixels above the
                    // group's row.
                    string can = "____________";
                    LabelControl labelJ = new LabelControl();
                    labelJ.Text = "___________";
                    for (int j = 0; j < LieCount; j++)
                    {
                        labelJ.Text += can;
                    }
                    labelJ.Location = new System.Drawing.Point(5, ItemHeight * CurHang - 17 + 2 * q);

                    this.pnlBase.Controls.Add(labelJ);
                }
                LabelControl label = new LabelControl();
                label.Text = key.ToUpper();
                label.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));

                // The 2 * q term pushes each later group 2 more pixels down, past the plain row
                // grid.
                label.Location = new System.Drawing.Point(5, ItemHeight *CurHang + 3 + 2 * q);
                this.pnlBase.Controls.Add(label);


                List<string> datas = de[key];

                datas.Sort();


                FlowLayoutPanel flpA = new FlowLayoutPanel();
                flpA.Location = new System.Drawing.Point(20,
                    ItemHeight * CurHang - 2 + 2 * q);
                // The row count is the ceiling of names over columns: 7 names in 6 columns gives c
                // = 1 with remainder 1, so 2 rows and a panel 52 pixels high.
                var c = datas.Count() / LieCount;
                int rowCount = datas.Count() % LieCount == 0 ? c : 1 + c;
                // The panel name carries the group key; R_CheckedChanged compares against it to
                // find the other groups.
                flpA.Name = "flp" + key;
                flpA.Height = ItemHeight * rowCount;

                // With six columns this is 85 * 6 + 38 = 548 pixels, room for each 85-pixel button
                // plus a margin.
                flpA.Width = 85 * LieCount + 38;
                this.pnlBase.Controls.Add(label);
                this.pnlBase.Controls.Add(flpA);
                for (int i = 0; i < datas.Count; i++)
                {
                 RadioButton r = new RadioButton();
                    r.CheckedChanged += new EventHandler(R_CheckedChanged);
                    r.Text = datas[i];
                    r.AutoSize = false;
                    r.Height = 20;
                    r.Width = 85;
                    flpA.Controls.Add(r);
                  
                }
                // Advance the row counter so the next group starts below this one.
                CurHang = CurHang + rowCount;

                q++;
            }
        }

        /// <summary>
        /// Radio buttons inside one flow panel already exclude each other. This handler extends
        /// that across panels by unchecking every button in the other panels when one button
        /// becomes checked. The unchecked events this causes fail the Checked test and do nothing.
        /// </summary>
        void R_CheckedChanged(object sender, EventArgs e)
        {
           
            var radio=  (RadioButton) sender;
            var ss =radio.Parent.Name;
            if (radio.Checked)
            {
                foreach (Control ctl in this.pnlBase.Controls)
                {
                    if (ctl is FlowLayoutPanel)
                    {
                        if (ss != ctl.Name)
                        {
                            foreach (RadioButton rab in ctl.Controls)
                            {
                                rab.Checked = false;
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Unchecks every radio button in every group, leaving no selection.
        /// </summary>
        public void Clear()
        {
            foreach (Control ctx in this.pnlBase.Controls)
            {
                if (ctx is FlowLayoutPanel)
                {
                    foreach (Control ctxc in ctx.Controls)
                    {
                        if (ctxc is RadioButton)
                        {
                            ((RadioButton)ctxc).Checked = false;
                        }
                    }
                }
            }
        }
    }
}
