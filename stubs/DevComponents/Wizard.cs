// Stand-in for the DevComponents DotNetBar wizard: pages shown one at a time in WizardPages order,
// a header with the page's title and description, and Back, Next, Finish and Cancel buttons.
namespace DevComponents.DotNetBar
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class WizardPageChangeEventArgs : EventArgs
    {
        public WizardPageChangeEventArgs(WizardPage newPage, WizardPage oldPage)
        {
            NewPage = newPage;
            OldPage = oldPage;
        }

        public WizardPage NewPage { get; }
        public WizardPage OldPage { get; }
    }

    public class WizardCancelPageChangeEventArgs : CancelEventArgs
    {
        public WizardCancelPageChangeEventArgs(WizardPage newPage, WizardPage oldPage)
        {
            NewPage = newPage;
            OldPage = oldPage;
        }

        public WizardPage NewPage { get; }
        public WizardPage OldPage { get; }
    }

    public delegate void WizardPageChangeEventHandler(object sender, WizardPageChangeEventArgs e);
    public delegate void WizardCancelPageChangeEventHandler(object sender, WizardCancelPageChangeEventArgs e);

    public class WizardPage : Panel
    {
        public string PageTitle { get; set; }
        public string PageDescription { get; set; }
        public bool AntiAlias { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
        public eWizardButtonState BackButtonEnabled { get; set; }
        public eWizardButtonState NextButtonEnabled { get; set; }
        public eWizardButtonState BackButtonVisible { get; set; }
        public eWizardButtonState CancelButtonVisible { get; set; }

        public event CancelEventHandler NextButtonClick;
        public event CancelEventHandler FinishButtonClick;
        public event WizardCancelPageChangeEventHandler BeforePageDisplayed;
        public event WizardPageChangeEventHandler AfterPageDisplayed;

        internal bool RaiseCancel(bool finish)
        {
            var e = new CancelEventArgs();
            (finish ? FinishButtonClick : NextButtonClick)?.Invoke(this, e);
            return e.Cancel;
        }

        internal bool RaiseBeforeDisplayed(WizardCancelPageChangeEventArgs e)
        {
            BeforePageDisplayed?.Invoke(this, e);
            return e.Cancel;
        }

        internal void RaiseAfterDisplayed(WizardPageChangeEventArgs e)
        {
            AfterPageDisplayed?.Invoke(this, e);
        }
    }

    public class WizardPageCollection : List<WizardPage>
    {
    }

    public class Wizard : UserControl
    {
        private readonly Label titleLabel = new Label { Dock = DockStyle.Top, Height = 22, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) };
        private readonly Label descriptionLabel = new Label { Dock = DockStyle.Top, Height = 22 };
        private readonly PictureBox headerPicture = new PictureBox { Dock = DockStyle.Right, Width = 60, SizeMode = PictureBoxSizeMode.Zoom };
        private readonly Panel pageHost = new Panel { Dock = DockStyle.Fill };
        private readonly Button backButton = new Button { Width = 90, Height = 30 };
        private readonly Button nextButton = new Button { Width = 90, Height = 30 };
        private readonly Button finishButton = new Button { Width = 90, Height = 30 };
        private readonly Button cancelButton = new Button { Width = 90, Height = 30 };
        private WizardPage currentPage;

        public Wizard()
        {
            var header = new Panel { Dock = DockStyle.Top, Height = 60, BackColor = Color.White, Padding = new Padding(8) };
            header.Controls.AddRange(new Control[] { descriptionLabel, titleLabel, headerPicture });
            var footer = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 44, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(4) };
            footer.Controls.AddRange(new Control[] { cancelButton, finishButton, nextButton, backButton });
            Controls.AddRange(new Control[] { pageHost, footer, header });
            backButton.Click += (sender, e) => NavigateBack();
            nextButton.Click += (sender, e) =>
            {
                if (currentPage != null && !currentPage.RaiseCancel(false))
                {
                    NavigateNext();
                }
            };
            // Finish raises only the page's FinishButtonClick; the library's wizard also raises a
            // FinishButtonClick event of its own, which this stub lacks.
            finishButton.Click += (sender, e) => currentPage?.RaiseCancel(true);
            cancelButton.Click += (sender, e) => FindForm()?.Close();
        }

        public WizardPageCollection WizardPages { get; } = new WizardPageCollection();
        public string BackButtonText { get => backButton.Text; set => backButton.Text = value; }
        public string NextButtonText { get => nextButton.Text; set => nextButton.Text = value; }
        public string FinishButtonText { get => finishButton.Text; set => finishButton.Text = value; }
        public string CancelButtonText { get => cancelButton.Text; set => cancelButton.Text = value; }
        public int FinishButtonTabIndex { get => finishButton.TabIndex; set => finishButton.TabIndex = value; }
        public Image HeaderImage { get => headerPicture.Image; set => headerPicture.Image = value; }
        public Font HeaderCaptionFont { get => titleLabel.Font; set => titleLabel.Font = value; }
        public Font HeaderDescriptionFont { get => descriptionLabel.Font; set => descriptionLabel.Font = value; }
        public int HeaderDescriptionIndent { get => descriptionLabel.Padding.Left; set => descriptionLabel.Padding = new Padding(value, 0, 0, 0); }
        /// <summary>
        /// HeaderStyle and FooterStyle are kept without effect; the library's wizard paints its
        /// header and footer from them, whereas here the header is always white and the footer
        /// keeps its default colors.
        /// </summary>
        public ElementStyle HeaderStyle { get; } = new ElementStyle();
        public ElementStyle FooterStyle { get; } = new ElementStyle();
        /// <summary>
        /// Stored only: this stub builds no Help button, while the library's wizard shows one in
        /// its footer when this is true.
        /// </summary>
        public bool HelpButtonVisible { get; set; }

        public WizardPage SelectedPage => currentPage;

        public void NavigateNext()
        {
            ShowPage(WizardPages.IndexOf(currentPage) + 1);
        }

        public void NavigateBack()
        {
            ShowPage(WizardPages.IndexOf(currentPage) - 1);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ShowPage(0);
        }

        private void ShowPage(int index)
        {
            if (index < 0 || index >= WizardPages.Count)
            {
                return;
            }
            var oldPage = currentPage;
            var newPage = WizardPages[index];
            if (newPage.RaiseBeforeDisplayed(new WizardCancelPageChangeEventArgs(newPage, oldPage)))
            {
                return;
            }
            pageHost.Controls.Clear();
            newPage.Dock = DockStyle.Fill;
            pageHost.Controls.Add(newPage);
            currentPage = newPage;
            titleLabel.Text = newPage.PageTitle;
            descriptionLabel.Text = newPage.PageDescription;
            var isLast = index == WizardPages.Count - 1;
            backButton.Enabled = index > 0 && newPage.BackButtonEnabled != eWizardButtonState.False;
            backButton.Visible = newPage.BackButtonVisible != eWizardButtonState.False;
            nextButton.Enabled = !isLast && newPage.NextButtonEnabled != eWizardButtonState.False;
            finishButton.Enabled = isLast;
            cancelButton.Visible = newPage.CancelButtonVisible != eWizardButtonState.False;
            newPage.RaiseAfterDisplayed(new WizardPageChangeEventArgs(newPage, oldPage));
        }
    }
}
