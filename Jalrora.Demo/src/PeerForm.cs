/*
 * Wires a peer component to a small chat form. On load it initializes the peer, Connect logs in
 * with the typed display name, and Send transmits the message text as UTF-8 bytes. The peer's
 * link, login and receive events append lines to the log through Invoke, so the controls are
 * touched only on the UI thread. Send starts disabled and is enabled by link-up and disabled again
 * by link-down.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Jalrora.Core;

namespace Jalrora.Demo
{
    public partial class PeerForm
    {
        public PeerForm()
        {
            // Load is subscribed before InitializeComponent creates Peer1; that works because Load
            // fires only when the form is shown, after Peer1 exists.
            Load += PeerForm_Load;
            InitializeComponent();
        }

        private void PeerForm_Load(object sender, EventArgs e)
        {
            Peer1.Initialize();
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            txtLog.Text += "\r\nPlease wait...";
            Peer1.Login(txtDisplayName.Text, Guid.Parse("00000000-0000-0000-0000-000000000000"));
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            Peer1.Send(Encoding.UTF8.GetBytes(txtMessage.Text));
            txtMessage.Text = string.Empty;
        }

        private void Peer1_LinkDown(string PeerID, object PresenceInformation)
        {
            try
            {
                // Any exception from Invoke is swallowed here, such as one thrown once the form is
                // disposed; the other handlers do not catch.
                Invoke(new Action(() =>
                {
                    txtLog.Text += "\r\nLink down (" + PresenceInformation.ToString() + ")";
                    btnSend.Enabled = false;
                }));
            }
            catch
            {
            }
        }

        private void Peer1_LinkUp(string PeerID, object PresenceInformation)
        {
            Invoke(new Action(() =>
            {
                txtLog.Text += "\r\nLink up (" + PresenceInformation.ToString() + ")";
                btnSend.Enabled = true;
            }));
        }

        private void Peer1_LoginFailure()
        {
            Invoke(new Action(() =>
            {
                txtLog.Text += "\r\nLogin failed...";
            }));
        }

        private void Peer1_LoginRetry(CancelEventArgs e)
        {
            // Retry leaves Cancel false and any other answer sets it true. Unlike the other
            // handlers, this shows the box without Invoke.
            if (Interaction.MsgBox("Retry login?", MsgBoxStyle.RetryCancel) == MsgBoxResult.Retry)
                e.Cancel = false;
            else
                e.Cancel = true;
        }

        private void Peer1_LoginSuccess()
        {
            Invoke(new Action(() =>
            {
                txtLog.Text += "\r\nLogged in!";
            }));
        }

        private void Peer1_Receive(string FromPeerID, object PresenceInformation, byte[] Payload)
        {
            Invoke(new Action(() =>
            {
                // The payload is decoded as UTF-8, the same encoding btnSend_Click uses, and
                // prefixed with the sender's presence text.
                txtLog.Text += "\r\n" + PresenceInformation.ToString() + ": " + Encoding.UTF8.GetString(Payload);
            }));
        }
    }
}
