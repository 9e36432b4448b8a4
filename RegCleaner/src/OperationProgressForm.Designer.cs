using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Setup;

partial class OperationProgressForm
{
    private System.ComponentModel.IContainer components;
    private System.ComponentModel.BackgroundWorker worker;
    private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel titleLabel;
    private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel messageLabel;

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OperationProgressForm));
        this.worker = new System.ComponentModel.BackgroundWorker();
        this.titleLabel = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
        this.messageLabel = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
        this.SuspendLayout();
        //
        // worker
        //
        this.worker.WorkerSupportsCancellation = true;
        this.worker.DoWork += new System.ComponentModel.DoWorkEventHandler((object sender, System.ComponentModel.DoWorkEventArgs e) =>
        {
            string output_file = string.Empty;
            object key = Setup.Mutual.RegisteredKey;
            object hash = Setup.Mutual.RegisteredHash;
            try
            {
                if (operation == Mutual.Operation.backup)
                {
                    output_file = Setup.Mutual.DocumentsFolder + backupFileName;
                    logger.WriteLog(StringDecoder.xe(1062899167) + output_file);
                    string executable = StringDecoder.xe(1062899109);
                    List<string> arguments = new List<string>();
                    arguments.Add(StringDecoder.xe(1062899127));
                    arguments.Add(string.Format(StringDecoder.xe(1062899086), output_file));
                    Mutual.RunProcess(executable, arguments);
                }
                else
                {
                    output_file = compressedFile;
                    logger.WriteLog(StringDecoder.xe(1062899074) + output_file);
                    string executable = StringDecoder.xe(1062899109);
                    List<string> arguments = new List<string>();
                    arguments.Add(StringDecoder.xe(1062899051));
                    arguments.Add(string.Format(StringDecoder.xe(1062899086), output_file));
                    Mutual.RunProcess(executable, arguments);
                }
                SetSucceeded(true);
            }
            catch (Exception ex)
            {
                Console.WriteLine(StringDecoder.xe(1062899042) + ex.Message);
                logger.WriteLog(StringDecoder.xe(1062899020) + ex.Message);
                if (operation == Mutual.Operation.backup)
                    Mutual.DeleteFile(output_file);
                SetSucceeded(false);
            }
            finally
            {
                if (key != null && hash != null)
                {
                    Mutual.SaveRegisterKey(key.ToString());
                    Mutual.SaveRegisterHash(hash.ToString());
                }
            }
        });
        this.worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler((object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) =>
        {
            Close();
        });
        //
        // titleLabel
        //
        this.titleLabel.AutoSize = false;
        this.titleLabel.Font = new System.Drawing.Font(StringDecoder.xe(1062902873), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.titleLabel.ForeColor = System.Drawing.Color.Black;
        this.titleLabel.Location = new System.Drawing.Point(114, 47);
        this.titleLabel.Name = StringDecoder.xe(1062898977);
        this.titleLabel.Size = new System.Drawing.Size(296, 53);
        this.titleLabel.StateCommon.Font = new System.Drawing.Font(StringDecoder.xe(1062902873), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.titleLabel.StateCommon.TextColor = System.Drawing.Color.Black;
        this.titleLabel.Text = StringDecoder.xe(1062898995);
        this.titleLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        //
        // messageLabel
        //
        this.messageLabel.AutoSize = false;
        this.messageLabel.Font = new System.Drawing.Font(StringDecoder.xe(1062902873), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.messageLabel.ForeColor = System.Drawing.Color.Black;
        this.messageLabel.Location = new System.Drawing.Point(114, 103);
        this.messageLabel.Name = StringDecoder.xe(1062900892);
        this.messageLabel.Size = new System.Drawing.Size(296, 51);
        this.messageLabel.StateCommon.Font = new System.Drawing.Font(StringDecoder.xe(1062902873), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.messageLabel.StateCommon.TextColor = System.Drawing.Color.Black;
        this.messageLabel.Text = StringDecoder.xe(1062898962);
        this.messageLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        //
        // OperationProgressForm
        //
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackgroundImage = ((System.Drawing.Image)(BackgroundImages.cor()));
        this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.ClientSize = new System.Drawing.Size(431, 197);
        this.Controls.Add(this.messageLabel);
        this.Controls.Add(this.titleLabel);
        this.DoubleBuffered = true;
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringDecoder.xe(1062903141))));
        this.Name = StringDecoder.xe(1062899408);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringDecoder.xe(1062899360);
        this.Shown += new System.EventHandler((object sender, EventArgs e) =>
        {
            backupFileName = Mutual.FindBackupFilename();
            Console.WriteLine(StringDecoder.xe(1062899034) + backupFileName);
            worker.RunWorkerAsync();
            do
            {
                Application.DoEvents();
                Thread.Sleep(30);
            } while (worker.IsBusy);
            Close();
        });
        this.ResumeLayout(false);
    }

    #endregion
}
