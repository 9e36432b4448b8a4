/*
 * Runs a backup or restore while showing a borderless status form. The constructor stores the
 * operation and file path and sets the label text. When the form is shown, a background worker
 * starts, and the form pumps events until that worker finishes, then closes. The worker reports
 * its outcome through SetSucceeded, and callers read it with HasSucceeded.
 */
using System;
using System.Windows.Forms;
using Setup;

public sealed partial class OperationProgressForm : Form
{
    private string backupFileName;
    private Mutual.Operation operation;
    /// <summary>
    /// Used as the input file for restore only; backup builds its own path from the documents
    /// folder and backupFileName.
    /// </summary>
    private string compressedFile;
    /// <summary>
    /// Stays false unless the worker finishes without an exception.
    /// </summary>
    private bool succeeded;
    private readonly Logger logger = new Logger(Mutual.LogPath);

    public OperationProgressForm(Mutual.Operation ops, string filePath)
    {
        InitializeComponent();
        operation = ops;
        compressedFile = filePath;
        switch (ops)
        {
            case Mutual.Operation.backup:
                titleLabel.Text = LocalizedStrings.bdg();
                messageLabel.Text = LocalizedStrings.bjq();
                break;

            case Mutual.Operation.restore:
                titleLabel.Text = LocalizedStrings.bdf();
                messageLabel.Text = LocalizedStrings.bjq();
                break;

            // Rejects any operation value other than backup and restore, so the worker never sees
            // one.
            default:
                throw new ArgumentOutOfRangeException(StringDecoder.xe(1062899151));
        }
    }

    /// <summary>
    /// Meaningful only after the form has closed, once the worker has set the result.
    /// </summary>
    public bool HasSucceeded()
    {
        return this.succeeded;
    }

    private void SetSucceeded(bool value)
    {
        succeeded = value;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
