/*
 * Converts an Excel workbook stream to PDF through Google Drive using a service account.
 * ConvertExcelToPdfAsync uploads the workbook as a native Google Sheets file.
 * DownloadFileFromDriveAsync then exports that file as PDF into a MemoryStream and deletes the
 * Drive copy. Each stage runs under its own retry policy, so a failed export is retried inside the
 * download before the outer policy re-uploads. Every Drive call builds a fresh DriveService from
 * the configured JSON credential file.
 */
using Google.Apis.Auth.OAuth2;
using Google.Apis.Drive.v3;
using Google.Apis.Services;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Polly;
using static Google.Apis.Drive.v3.DriveService;
using File = Google.Apis.Drive.v3.Data.File;

namespace Brinotro.Service.Report.Domain.PDFs
{

    public class PDFConverterGoogle : IPDFConverter
    {
        private readonly ILogger<PDFConverterGoogle> _logger;
        private readonly PDFConverterGoogleConfigurations _pDFConverterGoogleConfigurations;

        public PDFConverterGoogle(ILogger<PDFConverterGoogle> logger, IOptions<PDFConverterGoogleConfigurations> configurations)
        {
            _logger = logger;
            _pDFConverterGoogleConfigurations = configurations.Value;
        }

        public async Task<Stream> ConvertExcelToPdfAsync(Stream input)
        {

            // Polly retries up to five times after the first attempt, waiting 2^n seconds: 2, 4,
            // 8, 16 and 32. That is 62 seconds of waiting before the last exception escapes.
            return await Policy.Handle<Exception>().WaitAndRetryAsync(5, retryAttempt => TimeSpan.FromSeconds(Math.Pow(2, retryAttempt)), (exception, timeSpan, retryCount, context) =>
            {
                _logger.LogWarning(exception, "Method={Method} Retry {RetryCount} after {TimeSpan} seconds.", nameof(ConvertExcelToPdfAsync), retryCount, timeSpan);
            }).ExecuteAsync(async () =>
            {

                // Every attempt re-reads the input from the start, because a previous attempt's
                // upload leaves the position advanced.
                input.Position = 0;

                // The Google Sheets MIME type in the metadata makes Drive convert the workbook on
                // upload, and Files.Export works only on such native files.
                string fileId = await UploadFileAsync(input, "Excel.xlsx", "application/vnd.google-apps.spreadsheet", "Excel file");

                if (string.IsNullOrEmpty(fileId) is false)
                {
                    return await DownloadFileFromDriveAsync(fileId);
                }


                // This is reached only for an empty id, because UploadFileAsync throws instead of
                // returning an id when the upload does not complete.
                return null;
            });

        }


        private async Task<Stream> DownloadFileFromDriveAsync(string fileId)
        {
            // Boş veya null olup olmadığını kontrol etme.
            if (string.IsNullOrEmpty(fileId))
            {
                throw new ArgumentException("File ID cannot be null or empty.", nameof(fileId));
            }

            return await Policy.Handle<Exception>().WaitAndRetryAsync(5, retryAttempt => TimeSpan.FromSeconds(Math.Pow(2, retryAttempt)), (exception, timeSpan, retryCount, context) =>
            {
                _logger.LogWarning(exception, "Method={Method} Retry {RetryCount} after {TimeSpan} seconds.", nameof(DownloadFileFromDriveAsync), retryCount, timeSpan);
            }).ExecuteAsync(async () =>
            {

                var driveService = GetDriveService();

                // Export converts the Sheets file to PDF on Google's side, and the bytes arrive
                // through MediaDownloader into the MemoryStream.
                var request = driveService.Files.Export(fileId, "application/pdf");

                var stream = new MemoryStream();
                // The completion source turns the progress callback into an awaitable result.
                // Completed sets true, while Failed sets an exception carrying only the original
                // message, which the await below rethrows to the retry policy.
                var tcs = new TaskCompletionSource<bool>();

                request.MediaDownloader.ProgressChanged += (progress) =>
                {
                    switch (progress.Status)
                    {
                        case Google.Apis.Download.DownloadStatus.Downloading:
                            _logger.LogInformation("Method={Method} Downloading file Progress={Progress}.", nameof(DownloadFileFromDriveAsync), progress.BytesDownloaded);
                            break;
                        case Google.Apis.Download.DownloadStatus.Completed:
                            _logger.LogInformation("Method={Method} Download completed.", nameof(DownloadFileFromDriveAsync));
                            tcs.TrySetResult(true);
                            break;
                        case Google.Apis.Download.DownloadStatus.Failed:
                            _logger.LogError(progress.Exception, "Method={Method} Download failed. Message={Message}", nameof(DownloadFileFromDriveAsync), progress.Exception?.Message);
                            tcs.TrySetException(new Exception(progress.Exception?.Message));
                            break;
                    }
                };

                await request.DownloadAsync(stream);

                await tcs.Task;

                stream.Position = 0;

                // The Drive copy is removed only after a full download. If the delete throws, the
                // policy repeats the export and download as well and discards the stream already
                // filled.
                await DeleteFileAsync(fileId);

                return stream;

            });



        }

        private async Task<string> UploadFileAsync(Stream file, string fileName, string fileMime, string fileDescription)
        {
            var driveService = GetDriveService();

            var fileMetaData = new File()
            {
                Name = fileName,
                Description = fileDescription,
                MimeType = fileMime,
                Parents = _pDFConverterGoogleConfigurations.GoogleDriveParentId
            };


            FilesResource.CreateMediaUpload request = driveService.Files.Create(fileMetaData, file, fileMime);
            // Limits the response to the file id, the only field read below.
            request.Fields = "id";

            var response = await request.UploadAsync();

            if (response.Status is Google.Apis.Upload.UploadStatus.Completed)
            {
                return request.ResponseBody.Id;
            }
            else
            {
                // An upload that does not complete rethrows the uploader's exception, which sends
                // the outer policy into another attempt.
                throw response.Exception;
            }

        }

        /// <summary>
        /// This is called once per Drive operation. A successful attempt therefore creates three
        /// services and reads the credential file three times.
        /// </summary>
        private DriveService GetDriveService()
        {
            var username = _pDFConverterGoogleConfigurations.GoogleApiUsername;
            var credentialFile = _pDFConverterGoogleConfigurations.GoogleApiCredentialPath;

            return GetAuthenticateServiceAccountDriveService(username, credentialFile);
        }

        private async Task DeleteFileAsync(string fileId)
        {
            var driveService = GetDriveService();
            var request = driveService.Files.Delete(fileId);
            await request.ExecuteAsync();
        }


        /// <summary>
        /// The checks run in order: credential path present, file exists, email present, then a
        /// .json extension compared case-insensitively. Any failure, including these checks, is
        /// rethrown wrapped as CreateServiceAccountDriveFailed. The email only has to be non-empty;
        /// the credential comes from the file alone.
        /// </summary>
        private static DriveService GetAuthenticateServiceAccountDriveService(string serviceAccountEmail,
     string serviceAccountCredentialFilePath)
        {
            try
            {
                if (string.IsNullOrEmpty(serviceAccountCredentialFilePath))
                {
                    throw new Exception(
          @"Path to the service account credentials file is required.");
                }
                if (!System.IO.File.Exists(serviceAccountCredentialFilePath))
                {
                    throw new Exception("The service account credentials file does not exist at: " +
                       serviceAccountCredentialFilePath);
                }

                if (string.IsNullOrEmpty(serviceAccountEmail))
                {
                    throw new Exception("ServiceAccountEmail is required.");
                }



                // For Json file
                if (System.IO.Path.GetExtension(serviceAccountCredentialFilePath).ToLower() == ".json")
                {
                    GoogleCredential credential;
                    using (var stream = new FileStream(serviceAccountCredentialFilePath,
                        FileMode.Open, FileAccess.Read))
                    {
                        String[] Scopes = { DriveService.Scope.Drive,
                    DriveService.Scope.DriveFile};
                        // The credential is scoped to full Drive access plus per-file access,
                        // which covers the create, export and delete calls.
                        credential = GoogleCredential.FromStream(stream)
                             .CreateScoped(Scopes);
                    }


                    // Create the Drive API service.
                    return new DriveService(new BaseClientService.Initializer()
                    {
                        HttpClientInitializer = credential,
                        ApplicationName = "Brinotro"
                    });

                }

                else
                    throw new Exception("Unsupported Service accounts credentials.");
            }
            catch (Exception ex)
            {
                throw new Exception("CreateServiceAccountDriveFailed", ex);
            }
        }
    }
}
