using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;
using Jalrora.Core;
namespace Jalrora.Demo
{

    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class PeerForm : global::System.Windows.Forms.Form
    {

        // Form overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private global::System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            this.Peer1 = new Peer(this.components);
            this.Peer1.LinkDown += Peer1_LinkDown;
            this.Peer1.LinkUp += Peer1_LinkUp;
            this.Peer1.LoginFailure += Peer1_LoginFailure;
            this.Peer1.LoginRetry += Peer1_LoginRetry;
            this.Peer1.LoginSuccess += Peer1_LoginSuccess;
            this.Peer1.Receive += Peer1_Receive;
            this.btnConnect = new global::System.Windows.Forms.Button();
            this.btnConnect.Click += new global::System.EventHandler(btnConnect_Click);
            this.txtDisplayName = new global::System.Windows.Forms.TextBox();
            this.Label1 = new global::System.Windows.Forms.Label();
            this.txtLog = new global::System.Windows.Forms.RichTextBox();
            this.btnSend = new global::System.Windows.Forms.Button();
            this.btnSend.Click += new global::System.EventHandler(this.btnSend_Click);
            this.txtMessage = new global::System.Windows.Forms.TextBox();
            this.Label2 = new global::System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnConnect
            // 
            this.btnConnect.Anchor = global::System.Windows.Forms.AnchorStyles.None;
            this.btnConnect.Location = new global::System.Drawing.Point(338, 40);
            this.btnConnect.Margin = new global::System.Windows.Forms.Padding(4);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new global::System.Drawing.Size(112, 32);
            this.btnConnect.TabIndex = 0;
            this.btnConnect.Text = "Connect";
            this.btnConnect.UseVisualStyleBackColor = true;
            // 
            // txtDisplayName
            // 
            this.txtDisplayName.Anchor = global::System.Windows.Forms.AnchorStyles.None;
            this.txtDisplayName.Location = new global::System.Drawing.Point(30, 43);
            this.txtDisplayName.Margin = new global::System.Windows.Forms.Padding(4);
            this.txtDisplayName.Name = "txtDisplayName";
            this.txtDisplayName.Size = new global::System.Drawing.Size(300, 26);
            this.txtDisplayName.TabIndex = 1;
            // 
            // Label1
            // 
            this.Label1.Anchor = global::System.Windows.Forms.AnchorStyles.None;
            this.Label1.AutoSize = true;
            this.Label1.Location = new global::System.Drawing.Point(27, 21);
            this.Label1.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label1.Name = "Label1";
            this.Label1.Size = new global::System.Drawing.Size(104, 18);
            this.Label1.TabIndex = 2;
            this.Label1.Text = "DisplayName";
            // 
            // txtLog
            // 
            this.txtLog.Anchor = global::System.Windows.Forms.AnchorStyles.None;
            this.txtLog.Location = new global::System.Drawing.Point(30, 131);
            this.txtLog.Name = "txtLog";
            this.txtLog.Size = new global::System.Drawing.Size(420, 163);
            this.txtLog.TabIndex = 3;
            this.txtLog.Text = "";
            // 
            // btnSend
            // 
            this.btnSend.Anchor = global::System.Windows.Forms.AnchorStyles.None;
            this.btnSend.Enabled = false;
            this.btnSend.Location = new global::System.Drawing.Point(338, 92);
            this.btnSend.Margin = new global::System.Windows.Forms.Padding(4);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new global::System.Drawing.Size(112, 32);
            this.btnSend.TabIndex = 0;
            this.btnSend.Text = "Send";
            this.btnSend.UseVisualStyleBackColor = true;
            // 
            // txtMessage
            // 
            this.txtMessage.Anchor = global::System.Windows.Forms.AnchorStyles.None;
            this.txtMessage.Location = new global::System.Drawing.Point(30, 95);
            this.txtMessage.Margin = new global::System.Windows.Forms.Padding(4);
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new global::System.Drawing.Size(300, 26);
            this.txtMessage.TabIndex = 1;
            // 
            // Label2
            // 
            this.Label2.Anchor = global::System.Windows.Forms.AnchorStyles.None;
            this.Label2.AutoSize = true;
            this.Label2.Location = new global::System.Drawing.Point(27, 73);
            this.Label2.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label2.Name = "Label2";
            this.Label2.Size = new global::System.Drawing.Size(73, 18);
            this.Label2.TabIndex = 2;
            this.Label2.Text = "Message";
            // 
            // PeerForm
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(9.0f, 18.0f);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(476, 314);
            this.Controls.Add(this.txtLog);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.txtDisplayName);
            this.Controls.Add(this.btnConnect);
            this.Font = new global::System.Drawing.Font("Verdana", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            this.Margin = new global::System.Windows.Forms.Padding(4);
            this.Name = "PeerForm";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Peer Form";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        internal virtual Peer Peer1 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.Button btnConnect { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.TextBox txtDisplayName { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.Label Label1 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.RichTextBox txtLog { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.Button btnSend { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.TextBox txtMessage { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.Label Label2 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
    }

}
