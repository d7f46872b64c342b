namespace AdwordRelated.Data.Locations
{
    using DevComponents.DotNetBar;
    using System.ComponentModel;
    using System.Windows.Forms;

    partial class LocationControl
    {
        private IContainer components = null;
        private ListBoxAdv listBoxAdv;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.listBoxAdv = new DevComponents.DotNetBar.ListBoxAdv();
            this.SuspendLayout();
            // 
            // listBoxAdv
            // 
            this.listBoxAdv.AutoScroll = true;
            this.listBoxAdv.BackgroundStyle.Class = "ListBoxAdv";
            this.listBoxAdv.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.listBoxAdv.CheckStateMember = null;
            this.listBoxAdv.ContainerControlProcessDialogKey = true;
            this.listBoxAdv.DragDropSupport = true;
            this.listBoxAdv.Dock = DockStyle.Fill;
            this.listBoxAdv.Location = new System.Drawing.Point(0, 0);
            this.listBoxAdv.Name = "listBoxAdv";
            this.listBoxAdv.Size = new System.Drawing.Size(338, 212);
            this.listBoxAdv.TabIndex = 0;
            this.listBoxAdv.Text = "listBoxAdv";
            // 
            // LocationControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listBoxAdv);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "LocationControl";
            this.Size = new System.Drawing.Size(338, 212);
            this.ResumeLayout(false);

        }
    }
}
