namespace ZendeTec;

partial class Login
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

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Login));
        windowBar = new AntdUI.WindowBar();
        lblversion = new AntdUI.Label();
        btnclose = new AntdUI.Button();
        lblTitle = new AntdUI.Label();
        username = new AntdUI.Input();
        code = new AntdUI.Input();
        btncode = new AntdUI.Button();
        chkusername = new AntdUI.Checkbox();
        btnlogin = new AntdUI.Button();
        divider1 = new AntdUI.Divider();
        btnconnect = new AntdUI.Button();
        btnexit = new AntdUI.Button();
        btnad = new AntdUI.Button();
        windowBar.SuspendLayout();
        SuspendLayout();
        // 
        // windowBar
        // 
        windowBar.CloseSize = -1;
        windowBar.Controls.Add(lblversion);
        windowBar.Controls.Add(btnclose);
        windowBar.Dock = System.Windows.Forms.DockStyle.Top;
        windowBar.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        windowBar.ForeColor = System.Drawing.Color.FromArgb(131, 136, 141);
        windowBar.Location = new System.Drawing.Point(0, 0);
        windowBar.Margin = new System.Windows.Forms.Padding(0);
        windowBar.MaximizeBox = false;
        windowBar.MinimizeBox = false;
        windowBar.Name = "windowBar";
        windowBar.ShowIcon = false;
        windowBar.Size = new System.Drawing.Size(308, 40);
        windowBar.SubText = "";
        windowBar.TabIndex = 2;
        windowBar.Text = "";
        // 
        // lblversion
        // 
        lblversion.AutoSizeMode = AntdUI.TAutoSize.Auto;
        lblversion.BackColor = System.Drawing.Color.Transparent;
        lblversion.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        lblversion.ForeColor = System.Drawing.Color.FromArgb(131, 136, 141);
        lblversion.Location = new System.Drawing.Point(10, 8);
        lblversion.Margin = new System.Windows.Forms.Padding(0);
        lblversion.Name = "lblversion";
        lblversion.Size = new System.Drawing.Size(39, 18);
        lblversion.TabIndex = 18;
        lblversion.Text = "v1.0.0";
        // 
        // btnclose
        // 
        btnclose.BackActive = System.Drawing.Color.White;
        btnclose.BackHover = System.Drawing.Color.White;
        btnclose.IconRatio = 1F;
        btnclose.Image = Resource.close;
        btnclose.ImageHover = Resource.closeh;
        btnclose.ImageHoverAnimation = 0;
        btnclose.Location = new System.Drawing.Point(278, 9);
        btnclose.Margin = new System.Windows.Forms.Padding(0);
        btnclose.Margins = 0;
        btnclose.Name = "btnclose";
        btnclose.Radius = 0;
        btnclose.Size = new System.Drawing.Size(22, 22);
        btnclose.TabIndex = 1;
        btnclose.Click += btnclose_Click;
        // 
        // lblTitle
        // 
        lblTitle.AutoSizeMode = AntdUI.TAutoSize.Auto;
        lblTitle.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        lblTitle.ForeColor = System.Drawing.Color.Black;
        lblTitle.Location = new System.Drawing.Point(101, 58);
        lblTitle.Name = "lblTitle";
        lblTitle.Size = new System.Drawing.Size(107, 35);
        lblTitle.TabIndex = 3;
        lblTitle.Text = "注册登录";
        // 
        // username
        // 
        username.BackColor = System.Drawing.Color.FromArgb(246, 247, 249);
        username.BorderColor = System.Drawing.Color.FromArgb(112, 112, 112);
        username.BorderHover = System.Drawing.Color.FromArgb(255, 180, 30);
        username.BorderWidth = 0F;
        username.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        username.IconRatio = 1F;
        username.ImeMode = System.Windows.Forms.ImeMode.Disable;
        username.Location = new System.Drawing.Point(30, 150);
        username.Margin = new System.Windows.Forms.Padding(0);
        username.Margins = 0;
        username.MaxLength = 11;
        username.Name = "username";
        username.PlaceholderText = "请输入手机号码";
        username.PrefixSvg = Resource.username;
        username.Radius = 4;
        username.Size = new System.Drawing.Size(260, 42);
        username.TabIndex = 22;
        // 
        // code
        // 
        code.BackColor = System.Drawing.Color.FromArgb(246, 247, 249);
        code.BorderColor = System.Drawing.Color.FromArgb(112, 112, 112);
        code.BorderHover = System.Drawing.Color.FromArgb(255, 180, 30);
        code.BorderWidth = 0F;
        code.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        code.IconRatio = 1F;
        code.ImeMode = System.Windows.Forms.ImeMode.Disable;
        code.Location = new System.Drawing.Point(30, 209);
        code.Margin = new System.Windows.Forms.Padding(0);
        code.Margins = 0;
        code.MaxLength = 6;
        code.Name = "code";
        code.PlaceholderText = "请输入验证码";
        code.PrefixSvg = Resource.msgcode;
        code.Radius = 4;
        code.Size = new System.Drawing.Size(260, 42);
        code.TabIndex = 23;
        // 
        // btncode
        // 
        btncode.BackActive = System.Drawing.Color.FromArgb(246, 247, 249);
        btncode.BackColor = System.Drawing.Color.FromArgb(246, 247, 249);
        btncode.BackHover = System.Drawing.Color.FromArgb(246, 247, 249);
        btncode.DefaultBack = System.Drawing.Color.FromArgb(246, 247, 249);
        btncode.DefaultBorderColor = System.Drawing.Color.FromArgb(246, 247, 249);
        btncode.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        btncode.ForeColor = System.Drawing.Color.FromArgb(40, 70, 255);
        btncode.Location = new System.Drawing.Point(218, 212);
        btncode.Margins = 0;
        btncode.Name = "btncode";
        btncode.Radius = 0;
        btncode.Size = new System.Drawing.Size(71, 36);
        btncode.TabIndex = 20;
        btncode.Text = "发送";
        btncode.Click += btncode_Click;
        // 
        // chkusername
        // 
        chkusername.AutoCheck = true;
        chkusername.BadgeSize = 0.1F;
        chkusername.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        chkusername.ForeColor = System.Drawing.Color.Black;
        chkusername.Location = new System.Drawing.Point(23, 255);
        chkusername.Margin = new System.Windows.Forms.Padding(0);
        chkusername.Name = "chkusername";
        chkusername.Size = new System.Drawing.Size(103, 26);
        chkusername.TabIndex = 24;
        chkusername.Text = "记住账号";
        // 
        // btnlogin
        // 
        btnlogin.BackColor = System.Drawing.Color.FromArgb(40, 70, 255);
        btnlogin.DefaultBack = System.Drawing.Color.FromArgb(40, 70, 255);
        btnlogin.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        btnlogin.ForeColor = System.Drawing.Color.White;
        btnlogin.ImageHoverAnimation = 0;
        btnlogin.Location = new System.Drawing.Point(30, 315);
        btnlogin.Margin = new System.Windows.Forms.Padding(0);
        btnlogin.Margins = 0;
        btnlogin.Name = "btnlogin";
        btnlogin.Radius = 4;
        btnlogin.Size = new System.Drawing.Size(260, 42);
        btnlogin.TabIndex = 0;
        btnlogin.Text = "登录";
        btnlogin.Click += btnlogin_Click;
        // 
        // divider1
        // 
        divider1.BackColor = System.Drawing.Color.FromArgb(246, 247, 249);
        divider1.ForeColor = System.Drawing.Color.FromArgb(222, 226, 236);
        divider1.Location = new System.Drawing.Point(203, 216);
        divider1.Name = "divider1";
        divider1.Size = new System.Drawing.Size(13, 29);
        divider1.TabIndex = 25;
        divider1.Text = "";
        divider1.Thickness = 1F;
        divider1.Vertical = true;
        // 
        // btnconnect
        // 
        btnconnect.ForeColor = System.Drawing.Color.Black;
        btnconnect.Location = new System.Drawing.Point(130, 373);
        btnconnect.Margins = 0;
        btnconnect.Name = "btnconnect";
        btnconnect.Size = new System.Drawing.Size(75, 23);
        btnconnect.TabIndex = 26;
        btnconnect.Text = "连接";
        btnconnect.Visible = false;
        btnconnect.Click += btnconnect_Click;
        // 
        // btnexit
        // 
        btnexit.ForeColor = System.Drawing.Color.Black;
        btnexit.Location = new System.Drawing.Point(215, 373);
        btnexit.Margins = 0;
        btnexit.Name = "btnexit";
        btnexit.Size = new System.Drawing.Size(75, 23);
        btnexit.TabIndex = 27;
        btnexit.Text = "断开";
        btnexit.Visible = false;
        btnexit.Click += btnexit_Click;
        // 
        // btnad
        // 
        btnad.BackActive = System.Drawing.Color.Transparent;
        btnad.BackgroundImage = Resource.loginad;
        btnad.BackHover = System.Drawing.Color.Transparent;
        btnad.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        btnad.ForeColor = System.Drawing.Color.FromArgb(246, 0, 34);
        btnad.Ghost = true;
        btnad.IconRatio = 0F;
        btnad.ImageHoverAnimation = 0;
        btnad.Location = new System.Drawing.Point(74, 99);
        btnad.Margins = 0;
        btnad.Name = "btnad";
        btnad.Radius = 0;
        btnad.Size = new System.Drawing.Size(160, 24);
        btnad.TabIndex = 28;
        btnad.Visible = false;
        // 
        // Login
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        BackColor = System.Drawing.Color.White;
        BorderWidth = 0;
        ClientSize = new System.Drawing.Size(308, 406);
        Controls.Add(btnad);
        Controls.Add(btnexit);
        Controls.Add(btnconnect);
        Controls.Add(divider1);
        Controls.Add(btnlogin);
        Controls.Add(chkusername);
        Controls.Add(btncode);
        Controls.Add(code);
        Controls.Add(username);
        Controls.Add(lblTitle);
        Controls.Add(windowBar);
        Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "Login";
        Resizable = false;
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = "登录";
        windowBar.ResumeLayout(false);
        windowBar.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }

    private AntdUI.WindowBar windowBar;
    private AntdUI.Button btnclose;
    private AntdUI.Label lblTitle;
    private AntdUI.Input username;
    private AntdUI.Input code;
    private AntdUI.Button btncode;
    private AntdUI.Checkbox chkusername;
    private AntdUI.Button btnlogin;
    private AntdUI.Divider divider1;
    private AntdUI.Button btnconnect;
    private AntdUI.Button btnexit;
    private AntdUI.Label lblversion;
    private AntdUI.Button btnad;
}
