#region Using directives
using System;
using System.ServiceModel;
using System.Drawing;
using IxvoLio;

using System.Windows.Forms;
using Microsoft.Win32;
using Microsoft.VisualBasic;

using DevComponents.DotNetBar;
using System.Management;

using CommonComponents;
using GraphicsLibrary;
using UIComponents;
#endregion

namespace IxvoLio
{
    public partial class MainFormUI : DevComponents.DotNetBar.Office2007RibbonForm
    {
        /// <summary>
        /// Must follow the steps that suspend layout and begin init, since it resumes them; the 33
        /// ms animation timer ticks about 30 times a second.
        /// </summary>
        private void InitializeComponentPart9()
        {
            #region variables
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFormUI));
            #endregion

            #region components
            // 
            // buttonItemRemove
            // 
            this.buttonItemRemove.Text = "Remove";
            this.buttonItemRemove.Click += new System.EventHandler(this.buttonItemRecentFilesOptionRemoveLast_Click);
            // 
            // buttonItemRemoveAll
            // 
            this.buttonItemRemoveAll.ImagePaddingHorizontal = 8;
            this.buttonItemRemoveAll.Name = "buttonItemRemoveAll";
            this.buttonItemRemoveAll.Text = "Remove All";
            this.buttonItemRemoveAll.Click += new System.EventHandler(this.buttonItemRecentFilesOptionRemoveAll_Click);
            // 
            // dockContainerItemDoNotDeleteThisTab
            // 
            this.dockContainerItemDoNotDeleteThisTab.Control = this.panelDockContainer1;
            this.dockContainerItemDoNotDeleteThisTab.Name = "dockContainerItemDoNotDeleteThisTab";
            this.dockContainerItemDoNotDeleteThisTab.Text = "DoNotDeleteThisTab";
            this.dockContainerItemDoNotDeleteThisTab.Visible = false;
            this.dockContainerItemDoNotDeleteThisTab.Click += new System.EventHandler(this.dockContainerItem2_Click);
            // 
            // dockSite1
            // 
            this.dockSite1.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite1.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.dockSite1.BackColor2 = System.Drawing.Color.FromArgb( ((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.dockSite1.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockSite1.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dockSite1.Location = new System.Drawing.Point(4, 1);
            this.dockSite1.Name = "dockSite1";
            this.dockSite1.Size = new System.Drawing.Size(0, 723);
            this.dockSite1.TabIndex = 53;
            this.dockSite1.TabStop = false;
            // 
            // dockSite2
            // 
            this.dockSite2.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite2.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.dockSite2.BackColor2 = System.Drawing.Color.FromArgb( ((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.dockSite2.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockSite2.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite2.Location = new System.Drawing.Point(1030, 1);
            this.dockSite2.Name = "dockSite2";
            this.dockSite2.Size = new System.Drawing.Size(0, 723);
            this.dockSite2.TabIndex = 54;
            this.dockSite2.TabStop = false;
            // 
            // dockSite8
            // 
            this.dockSite8.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite8.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.dockSite8.BackColor2 = System.Drawing.Color.FromArgb( ((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.dockSite8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockSite8.Location = new System.Drawing.Point(4, 724);
            this.dockSite8.Name = "dockSite8";
            this.dockSite8.Size = new System.Drawing.Size(1026, 0);
            this.dockSite8.TabIndex = 60;
            this.dockSite8.TabStop = false;
            // 
            // dockSite5
            // 
            this.dockSite5.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite5.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.dockSite5.BackColor2 = System.Drawing.Color.FromArgb( ((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.dockSite5.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockSite5.Location = new System.Drawing.Point(4, 1);
            this.dockSite5.Name = "dockSite5";
            this.dockSite5.Size = new System.Drawing.Size(0, 723);
            this.dockSite5.TabIndex = 57;
            this.dockSite5.TabStop = false;
            // 
            // dockSite6
            // 
            this.dockSite6.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite6.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.dockSite6.BackColor2 = System.Drawing.Color.FromArgb( ((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.dockSite6.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockSite6.Location = new System.Drawing.Point(1030, 1);
            this.dockSite6.Name = "dockSite6";
            this.dockSite6.Size = new System.Drawing.Size(0, 723);
            this.dockSite6.TabIndex = 58;
            this.dockSite6.TabStop = false;
            // 
            // dockSite7
            // 
            this.dockSite7.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite7.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockSite7.Location = new System.Drawing.Point(4, 1);
            this.dockSite7.Name = "dockSite7";
            this.dockSite7.Size = new System.Drawing.Size(1026, 0);
            this.dockSite7.TabIndex = 59;
            this.dockSite7.TabStop = false;
            // 
            // dockSite3
            // 
            this.dockSite3.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite3.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.dockSite3.BackColor2 = System.Drawing.Color.FromArgb( ((int)(((byte)(193)))), ((int)(((byte)(4)))), ((int)(((byte)(53)))));
            this.dockSite3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockSite3.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite3.Location = new System.Drawing.Point(4, 1);
            this.dockSite3.Name = "dockSite3";
            this.dockSite3.Size = new System.Drawing.Size(1026, 0);
            this.dockSite3.TabIndex = 55;
            this.dockSite3.TabStop = false;
            // 
            // timerAnimation
            // 
            this.timerAnimation.Interval = 33;
            this.timerAnimation.Tick += new System.EventHandler(this.timerAnimation_Tick);
            // 
            // buttonItem34
            // 
            this.buttonItem34.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem34.Image")));
            this.buttonItem34.ImagePaddingHorizontal = 8;
            this.buttonItem34.Name = "buttonItem34";
            this.buttonItem34.Text = "buttonItem34";
            // 
            // buttonItem41
            // 
            this.buttonItem41.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem41.Image")));
            this.buttonItem41.ImagePaddingHorizontal = 8;
            this.buttonItem41.Name = "buttonItem41";
            this.buttonItem41.Text = "buttonItem1";
            // 
            // buttonItem15
            // 
            this.buttonItem15.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem15.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem15.Image")));
            this.buttonItem15.ImagePaddingHorizontal = 8;
            this.buttonItem15.Name = "buttonItem15";
            this.buttonItem15.SubItemsExpandWidth = 24;
            this.buttonItem15.Text = "&Open...";
            // 
            // buttonItem18
            // 
            this.buttonItem18.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem18.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem18.Image")));
            this.buttonItem18.ImagePaddingHorizontal = 8;
            this.buttonItem18.Name = "buttonItem18";
            this.buttonItem18.SubItemsExpandWidth = 24;
            this.buttonItem18.Text = "&Open...";
            // 
            // colorPickerDropDownSettingColorsBkUpper
            // 
            this.colorPickerDropDownSettingColorsBkUpper.AutoExpandOnClick = true;
            this.colorPickerDropDownSettingColorsBkUpper.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.colorPickerDropDownSettingColorsBkUpper.Image = ((System.Drawing.Image)(resources.GetObject("colorPickerDropDownSettingColorsBkUpper.Image")));
            this.colorPickerDropDownSettingColorsBkUpper.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.colorPickerDropDownSettingColorsBkUpper.ImagePaddingHorizontal = 8;
            this.colorPickerDropDownSettingColorsBkUpper.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.colorPickerDropDownSettingColorsBkUpper.Name = "colorPickerDropDownSettingColorsBkUpper";
            this.colorPickerDropDownSettingColorsBkUpper.Text = "Upper Background";
            this.colorPickerDropDownSettingColorsBkUpper.Tooltip = "Click to Select Custom Colors for the Outlines ";
            // 
            // buttonItem1
            // 
            this.buttonItem1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem1.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem1.Image")));
            this.buttonItem1.ImageFixedSize = new System.Drawing.Size(22, 22);
            this.buttonItem1.ImagePaddingHorizontal = 8;
            this.buttonItem1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Text = "Clear All";
            this.buttonItem1.Tooltip = "Click to clear all measurments...";
            // 
            // buttonItem58
            // 
            this.buttonItem58.BeginGroup = true;
            this.buttonItem58.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem58.Image = global::IxvoLio.Properties.Resources.VP3D_Pan;
            this.buttonItem58.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonItem58.ImagePaddingHorizontal = 8;
            this.buttonItem58.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem58.Name = "buttonItem58";
            this.buttonItem58.Text = "Pan";
            this.buttonItem58.Tooltip = "Click to return to normal mouse use...";
            // 
            // MainFormUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.BottomLeftCornerSize = 1;
            this.BottomRightCornerSize = 1;
            this.ClientSize = new System.Drawing.Size(1034, 726);
            this.Controls.Add( this.dockSite9);
            this.Controls.Add(this.expandableSplitterRight);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.navigationPane);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.ribbonControlMain);
            this.Controls.Add(this.dockSite1);
            this.Controls.Add(this.dockSite2);
            this.Controls.Add(this.dockSite3);
            this.Controls.Add(this.dockSite4);
            this.Controls.Add(this.dockSite5);
            this.Controls.Add(this.dockSite6);
            this.Controls.Add(this.dockSite7);
            this.Controls.Add(this.dockSite8);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MinimumSize = new System.Drawing.Size(256, 256);
            this.Name = "MainFormUI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "IxvoLio[Cymenia.com]";
            this.Text = "IxvoLio[by Cymenia.com]";
            this.TopLeftCornerSize = 24;
            this.TopRightCornerSize = 1;
            this.Load += new System.EventHandler(this.MQMainForm_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.QVMainForm_Paint);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MQMainForm_MouseClick);
            this.Activated += new System.EventHandler(this.QVMainForm_Activated);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.QVMainForm_DragDrop);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MQMainForm_FormClosing);
            this.ribbonControlMain.ResumeLayout(false);
            this.ribbonControlMain.PerformLayout();
            this.ribbonPanel1.ResumeLayout(false);
            this.ribbonPanel3DView.ResumeLayout(false);
            this.ribbonPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.StatusBar)).EndInit();
            this.navigationPane.ResumeLayout(false);
            this.navigationPanePanel1.ResumeLayout(false);
            this.itemPanel1.ResumeLayout(false);
            this.navigationPanePanel2.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.dockSite9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentDockingBar)).EndInit();
            this.documentDockingBar.ResumeLayout(false);
            this.panelDockContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBarMain)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

    }

}
