using System;
using System.ComponentModel; // For the Description attribute.
using System.Windows.Forms;

namespace VSProject
{
    /// <summary>
    /// Represents a project template of VSProject used as components of the <see cref="TemplatePanel" />.
    /// </summary>
    public class ProjectTemplate : UserControl
    {
        private PictureBox picIcon;
        private Label lbTitle;
        private Label lbDescription;

        /// <summary>
        /// Indicates if the project template is selected or not.
        /// </summary>
        private bool isSelect = false;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Represents a project's template of VSProject.
        /// </summary>
        public ProjectTemplate()
        {
            // The designer sets the icon to AutoSize; switching to StretchImage here scales any
            // icon into the fixed 35 by 35 box.
            InitializeComponent();
            picIcon.SizeMode = PictureBoxSizeMode.StretchImage;

            // The child controls cover most of the tile and receive the mouse events themselves,
            // so each forwards hover, leave and click to the tile's handlers.
            lbTitle.MouseHover += new EventHandler(this.ProjectTemplate_MouseHover);
            lbDescription.MouseHover += new EventHandler(this.ProjectTemplate_MouseHover);
            picIcon.MouseHover += new EventHandler(this.ProjectTemplate_MouseHover);

            lbTitle.MouseLeave += new EventHandler(this.ProjectTemplate_MouseLeave);
            lbDescription.MouseLeave += new EventHandler(this.ProjectTemplate_MouseLeave);
            picIcon.MouseLeave += new EventHandler(this.ProjectTemplate_MouseLeave);

            lbTitle.MouseClick += new MouseEventHandler(this.ProjectTemplate_MouseClick);
            lbDescription.MouseClick += new MouseEventHandler(this.ProjectTemplate_MouseClick);
            picIcon.MouseClick += new MouseEventHandler(this.ProjectTemplate_MouseClick);
        }

        #region Public properties

        /// <summary>
        /// Gets or sets the Title of the project template.
        /// </summary>
        [Description("Template Title")]
        [Category("Data")]
        public string Title
        {
            get => lbTitle.Text;
            set => lbTitle.Text = value;
        }

        /// <summary>
        /// Gets or sets the description of the project template.
        /// </summary>
        [Description("Template Description")]
        [Category("Data")]
        public string Description
        {
            get => lbDescription.Text;
            set => lbDescription.Text = value;
        }

        /// <summary>
        /// Gets or sets the icon of the project template.
        /// </summary>
        [Description("Template Icon")]
        [Category("Data")]
        public System.Drawing.Image Icon
        {
            get => picIcon.Image;
            set => picIcon.Image = value;
        }
        #endregion

        #region Event handlers

        #region MouseHover
        /// <summary>
        /// Implements that when mouse enters the <see cref="ProjectTemplate" />, change the back color to dim gray.
        /// </summary>
        /// <param name="sender">Sender object is the <see cref="ProjectTemplate" />.</param>
        /// <param name="e">Event arguments.</param>
        private void ProjectTemplate_MouseHover(object sender, EventArgs e)
        {
            // A selected tile keeps its highlight; hover only changes unselected tiles.
            if (!isSelect) BackColor = System.Drawing.Color.DimGray;
        }
        #endregion

        #region MouseLeave
        /// <summary>
        /// Implements that when mouse leaves the <see cref="ProjectTemplate" />, change the back color to black.
        /// </summary>
        /// <param name="sender">Sender object is the <see cref="ProjectTemplate" />.</param>
        /// <param name="e">Event arguments.</param>
        private void ProjectTemplate_MouseLeave(object sender, EventArgs e)
        {
            // Leaving restores black only on unselected tiles, so the selected colour survives the
            // mouse moving away.
            if (!isSelect) BackColor = System.Drawing.Color.Black;
        }
        #endregion

        #region MouseClick
        /// <summary>
        /// Implements that when mouse click to <see cref="ProjectTemplate" />, change all project templates to not selected, change back to black and 
        /// change the selected project template back color to deep sky blue.
        /// </summary>
        /// <param name="sender">Sender object is the <see cref="ProjectTemplate" />.</param>
        /// <param name="e">Event arguments.</param>
        private void ProjectTemplate_MouseClick(object sender, MouseEventArgs e)
        {
            // The cast assumes every control in the parent is a ProjectTemplate; any other control
            // type there throws InvalidCastException.
            foreach (ProjectTemplate template in Parent.Controls)
            {
                template.isSelect = false;
                template.BackColor = System.Drawing.Color.Black;
            }
            // Only the ASP.NET tile leaves the ASP.NET template combo box alone; every other tile
            // hides it.
            if (Title != "ASP.NET")
            {
                // The combo box is looked up by name in the parent first, then in the grandparent.
                if (Parent.Controls["customcbASPNETtemplate"] != null)
                {
                    ((CustomComboBox)Parent.Controls["customcbASPNETtemplate"]).Visible = false;
                    // When the combo box sits in the same parent, this returns before the clicked
                    // tile is highlighted, so the tile stays black and unselected.
                    return;
                }
                else if (Parent.Parent.Controls["customcbASPNETtemplate"] != null)
                {
                    ((CustomComboBox)Parent.Parent.Controls["customcbASPNETtemplate"]).Visible = false;
                }
            }
            BackColor = System.Drawing.Color.DeepSkyBlue;
            isSelect = true;
        }
        #endregion

        /// <summary>
        /// Gets or sets the isSelect attribute of the project template.
        /// </summary>
        public bool IsSelect
        {
            get => isSelect;
            // Setting this changes no colour; only a click or hover repaints the back colour.
            set => isSelect = value;
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls of the project template.
        /// </summary>
        private void InitializeComponent()
        {
            this.picIcon = new PictureBox();
            this.lbTitle = new Label();
            this.lbDescription = new Label();
            ((ISupportInitialize)this.picIcon).BeginInit();
            this.SuspendLayout();
            // 
            // picIcon
            // 
            this.picIcon.BackColor = System.Drawing.Color.White;
            this.picIcon.Location = new System.Drawing.Point(14, 3);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(35, 35);
            this.picIcon.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picIcon.TabIndex = 0;
            this.picIcon.TabStop = false;
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lbTitle.ForeColor = System.Drawing.Color.White;
            this.lbTitle.Location = new System.Drawing.Point(55, 3);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(35, 15);
            this.lbTitle.TabIndex = 1;
            this.lbTitle.Text = "Title";
            // 
            // lbDescription
            // 
            this.lbDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbDescription.ForeColor = System.Drawing.Color.White;
            this.lbDescription.Location = new System.Drawing.Point(55, 20);
            this.lbDescription.Name = "lbDescription";
            this.lbDescription.Size = new System.Drawing.Size(292, 30);
            this.lbDescription.TabIndex = 2;
            this.lbDescription.Text = "Description";
            // 
            // ProjectTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.lbDescription);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.picIcon);
            this.Name = "ProjectTemplate";
            this.Size = new System.Drawing.Size(362, 63);
            this.MouseClick += new MouseEventHandler(this.ProjectTemplate_MouseClick);
            this.MouseLeave += new EventHandler(this.ProjectTemplate_MouseLeave);
            this.MouseHover += new EventHandler(this.ProjectTemplate_MouseHover);
            ((ISupportInitialize)this.picIcon).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
