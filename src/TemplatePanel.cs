/*
 * Shows nine project template tiles in a fixed vertical stack and scrolls them by hand: each mouse
 * wheel event moves every tile 20 pixels up or down and tracks the total shift in scrollOffset.
 * Tile selection and the ASP.NET combo box are handled by each ProjectTemplate through its Parent,
 * which is this panel. Both that click handler and the wheel handler cast every child in Controls
 * to ProjectTemplate, so adding any other control type here would throw InvalidCastException.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VSProject
{
    /// <summary>
    /// Represents a panel of project templates in <see cref="Home" />.
    /// </summary>
    public class TemplatePanel : UserControl
    {
        /// <summary>
        /// The field numbers do not follow screen order; by starting Y the tiles run 9, 1, 4, 3, 5,
        /// 8, 2, 7, 6, and the panel is 326 high, so tiles from Y 326 down start out of view.
        /// </summary>
        private ProjectTemplate projectTemplate1;
        private ProjectTemplate projectTemplate2;
        private ProjectTemplate projectTemplate3;
        private ProjectTemplate projectTemplate4;
        private ProjectTemplate projectTemplate5;
        private ProjectTemplate projectTemplate6;
        private ProjectTemplate projectTemplate7;
        private ProjectTemplate projectTemplate8;
        private ProjectTemplate projectTemplate9;

        /// <summary>
        /// How far the <see cref="ProjectTemplate" />s are scrolled up, counted once for each of them.
        /// </summary>
        private int scrollOffset = 0;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public TemplatePanel()
        {
            InitializeComponent();
            // Only the sign of e.Delta is used, so a fast or multi-notch wheel event still moves
            // the tiles by just 20 pixels.
            MouseWheel += new MouseEventHandler(this.TemplatePanel_MouseWheel);
        }

        #region Event handlers

        #region MouseWheel
        /// <summary>
        /// Implements that when using the mouse wheel on the <see cref="TemplatePanel" />,
        /// all <see cref="ProjectTemplate" /> will display as scrolling.
        /// </summary>
        /// <param name="sender">Sender object is the <see cref="TemplatePanel" />.</param>
        /// <param name="e">Event arguments.</param>
        private void TemplatePanel_MouseWheel(object sender, MouseEventArgs e)
        {
            // The shift is applied once per tile, so scrollOffset grows by 20 for each of the nine
            // tiles: one wheel notch down adds 180. The check runs before the loop, so scrollOffset
            // can pass 2000 by up to one notch.
            if (e.Delta < 0 && scrollOffset < 2000)
            {
                foreach (ProjectTemplate template in Controls)
                {
                    // Location is relative to the panel, so a tile moved above Y 0 is clipped
                    // rather than removed.
                    template.Location = new Point(template.Location.X, template.Location.Y - 20);
                    scrollOffset += 20;
                }
            }
            // Scrolling up stops once scrollOffset reaches 0, which returns the tiles to the
            // positions set in InitializeComponent.
            if (e.Delta > 0 && scrollOffset > 0)
            {
                foreach (ProjectTemplate template in Controls)
                {
                    // With nine tiles every change is a multiple of 180, so two notches down (360)
                    // and two up bring tile 9 back to exactly Y 12.
                    template.Location = new Point(template.Location.X, template.Location.Y + 20);
                    scrollOffset -= 20;
                }
            }
        }
        #endregion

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
            // The base Dispose also disposes the child controls, which releases the nine tiles.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the project templates of the panel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TemplatePanel));
            this.projectTemplate9 = new ProjectTemplate();
            this.projectTemplate8 = new ProjectTemplate();
            this.projectTemplate7 = new ProjectTemplate();
            this.projectTemplate6 = new ProjectTemplate();
            this.projectTemplate5 = new ProjectTemplate();
            this.projectTemplate4 = new ProjectTemplate();
            this.projectTemplate3 = new ProjectTemplate();
            this.projectTemplate2 = new ProjectTemplate();
            this.projectTemplate1 = new ProjectTemplate();
            this.SuspendLayout();
            // 
            // projectTemplate9
            // 
            this.projectTemplate9.BackColor = Color.Black;
            this.projectTemplate9.Description = "A project for creating a command-line application";
            this.projectTemplate9.Icon = (Image)resources.GetObject("projectTemplate9.Icon");
            this.projectTemplate9.IsSelect = false;
            this.projectTemplate9.Location = new Point(16, 12);
            this.projectTemplate9.Name = "projectTemplate9";
            this.projectTemplate9.Size = new Size(362, 63);
            this.projectTemplate9.TabIndex = 8;
            this.projectTemplate9.Title = "Console";
            // 
            // projectTemplate8
            // 
            this.projectTemplate8.BackColor = Color.Black;
            this.projectTemplate8.Description = "Unit testing is a software testing method by which individual units of source code";
            this.projectTemplate8.Icon = (Image)resources.GetObject("projectTemplate8.Icon");
            this.projectTemplate8.IsSelect = false;
            this.projectTemplate8.Location = new Point(16, 326);
            this.projectTemplate8.Name = "projectTemplate8";
            this.projectTemplate8.Size = new Size(362, 63);
            this.projectTemplate8.TabIndex = 7;
            this.projectTemplate8.Title = "Unit Test";
            // 
            // projectTemplate7
            // 
            this.projectTemplate7.BackColor = Color.Black;
            this.projectTemplate7.Description = "A database is an organized collection of data, generally stored and accessed electronically from a computer system";
            this.projectTemplate7.Icon = (Image)resources.GetObject("projectTemplate7.Icon");
            this.projectTemplate7.IsSelect = false;
            this.projectTemplate7.Location = new Point(16, 452);
            this.projectTemplate7.Name = "projectTemplate7";
            this.projectTemplate7.Size = new Size(362, 63);
            this.projectTemplate7.TabIndex = 6;
            this.projectTemplate7.Title = "Database";
            // 
            // projectTemplate6
            // 
            this.projectTemplate6.BackColor = Color.Black;
            this.projectTemplate6.Description = "Entity Framework is an open source object-relational mapping framework for ADO.NET";
            this.projectTemplate6.Icon = (Image)resources.GetObject("projectTemplate6.Icon");
            this.projectTemplate6.IsSelect = false;
            this.projectTemplate6.Location = new Point(16, 515);
            this.projectTemplate6.Name = "projectTemplate6";
            this.projectTemplate6.Size = new Size(362, 63);
            this.projectTemplate6.TabIndex = 5;
            this.projectTemplate6.Title = "EF";
            // 
            // projectTemplate5
            // 
            this.projectTemplate5.BackColor = Color.Black;
            this.projectTemplate5.Description = "A solution is simply a container used by Visual Studio to organize one or more related projects";
            this.projectTemplate5.Icon = (Image)resources.GetObject("projectTemplate5.Icon");
            this.projectTemplate5.IsSelect = false;
            this.projectTemplate5.Location = new Point(16, 264);
            this.projectTemplate5.Name = "projectTemplate5";
            this.projectTemplate5.Size = new Size(362, 54);
            this.projectTemplate5.TabIndex = 4;
            this.projectTemplate5.Title = "Solution";
            // 
            // projectTemplate4
            // 
            this.projectTemplate4.BackColor = Color.Black;
            this.projectTemplate4.Description = "Windows Presentation Foundation is a free and open-source graphical subsystem originally developed by Microsoft for rendering user interfaces in Windows-based applications";
            this.projectTemplate4.Icon = (Image)resources.GetObject("projectTemplate4.Icon");
            this.projectTemplate4.IsSelect = false;
            this.projectTemplate4.Location = new Point(16, 138);
            this.projectTemplate4.Name = "projectTemplate4";
            this.projectTemplate4.Size = new Size(362, 63);
            this.projectTemplate4.TabIndex = 3;
            this.projectTemplate4.Title = "WPF";
            // 
            // projectTemplate3
            // 
            this.projectTemplate3.BackColor = Color.Black;
            this.projectTemplate3.Description = "ASP.NET is an open-source, server-side web-application framework designed for web development to produce dynamic web pages";
            this.projectTemplate3.Icon = (Image)resources.GetObject("projectTemplate3.Icon");
            this.projectTemplate3.IsSelect = false;
            this.projectTemplate3.Location = new Point(16, 201);
            this.projectTemplate3.Name = "projectTemplate3";
            this.projectTemplate3.Size = new Size(362, 63);
            this.projectTemplate3.TabIndex = 2;
            this.projectTemplate3.Title = "ASP.NET";
            // 
            // projectTemplate2
            // 
            this.projectTemplate2.BackColor = Color.Black;
            this.projectTemplate2.Description = "Universal Windows Platform is a computing platform created by Microsoft and first introduced in Windows 10";
            this.projectTemplate2.Icon = (Image)resources.GetObject("projectTemplate2.Icon");
            this.projectTemplate2.IsSelect = false;
            this.projectTemplate2.Location = new Point(16, 389);
            this.projectTemplate2.Name = "projectTemplate2";
            this.projectTemplate2.Size = new Size(362, 63);
            this.projectTemplate2.TabIndex = 1;
            this.projectTemplate2.Title = "UWP";
            // 
            // projectTemplate1
            // 
            this.projectTemplate1.BackColor = Color.Black;
            this.projectTemplate1.Description = "A project for creating an application with a Windows Forms (Winforms) user interface";
            this.projectTemplate1.Icon = (Image)resources.GetObject("projectTemplate1.Icon");
            this.projectTemplate1.IsSelect = false;
            this.projectTemplate1.Location = new Point(16, 75);
            this.projectTemplate1.Name = "projectTemplate1";
            this.projectTemplate1.Size = new Size(362, 63);
            this.projectTemplate1.TabIndex = 0;
            this.projectTemplate1.Title = "Winforms";
            // 
            // TemplatePanel
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.Controls.Add(this.projectTemplate9);
            this.Controls.Add(this.projectTemplate8);
            this.Controls.Add(this.projectTemplate7);
            this.Controls.Add(this.projectTemplate6);
            this.Controls.Add(this.projectTemplate5);
            this.Controls.Add(this.projectTemplate4);
            this.Controls.Add(this.projectTemplate3);
            this.Controls.Add(this.projectTemplate2);
            this.Controls.Add(this.projectTemplate1);
            this.Name = "TemplatePanel";
            this.Size = new Size(400, 326);
            this.ResumeLayout(false);
        }
    }

}
