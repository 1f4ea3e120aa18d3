#define DEBUG

using System;
using System.Linq;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.ComponentModel;
using S2_PackagingTool;
using S2_PackagingTool.Properties;

namespace S2_PackagingTool
{
        class Download_Handler
        {
                public S2_PackagingTool.Properties.Application_Log log = new S2_PackagingTool.Properties.Application_Log();

                // Used to get the progressbar from the main window class throughout the class.
                ProgressBar progressBar1;
                Label label24;
                public long totalBytes;
                public string dlName;
                S2_EnvPrepTool.Global g = new S2_EnvPrepTool.Global();


                public void DownloadFile(string remotePath, string localPath, ProgressBar progressBar1, Label label24, string dlName)
                {
                        log.WriteToLog($"Running DownloadFile (DownloadHandler) params: {remotePath}, {localPath}, {label24}, {dlName}", "       ");
                        this.progressBar1 = progressBar1;
                        this.label24 = label24;
                        this.dlName = dlName;

                        label24.Visible = true;
                        progressBar1.Visible = true;

                        Download(remotePath, localPath);
                }

                public void Download(string remotePath, string localPath)
                {
                        log.WriteToLog($"Running Download (Download Handler) params: {remotePath}, {localPath}", "       ");

                        try
                        {
                                log.WriteToLog($"Attempting to download: {remotePath}", "       ");
                                WebClient client = new WebClient(); // Creates new webclient
                                client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(client_DownloadProgressChanged);
                                client.DownloadFileCompleted += new AsyncCompletedEventHandler(client_DownloadFileCompleted);

                                // The file size is requested separately to compute the progress.
                                FtpWebRequest request = WebRequest.Create(remotePath) as FtpWebRequest;
                                request.Method = "SIZE";

                                FtpWebResponse response = request.GetResponse() as FtpWebResponse;
                                totalBytes = response.ContentLength; // Total bytes is the file size (public)
                                response.Close();

                                // Download the file
                                client.DownloadFileAsync(new System.Uri(remotePath), localPath);
                        }
                        catch (Exception ex)
                        {
                                g.customErrorMsg("Could not connect to the FTP server. Please try again later.");
                                log.WriteToLog($"Failed to download file: {ex.ToString()}", "       ");
                        }
                }

                /************************************
                USED FOR PROGRESS BAR; DO NOT EDIT!
                *************************************/
                void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
                {
                        double bytesIn = e.BytesReceived; // Amount of bytes downloaded
                        double percentage = (bytesIn / totalBytes * 100);

                        label24.Text = "Downloading: " + dlName + Math.Truncate(percentage) + "%";
                        progressBar1.Value = int.Parse(Math.Truncate(percentage).ToString()); // Sets progressbar value to the percentage done rounded down and parsed as a int		
                }

                void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
                {
                        ((WebClient)sender).Dispose();
                        if (e.Error != null || e.Cancelled)
                        {
                                label24.Text = "Failed to download " + dlName;
                                log.WriteToLog($"Failed to download file: {e.Error}", "       ");
                                return;
                        }
                        label24.Text = "Finished downloading " + dlName;
                        log.WriteToLog($"Finished downloading: {dlName}", "       ");
                }
        }
}
