/*
 * Keeps the device's saved account as indented JSON in one file. Both calls take the same lock, so
 * a read never sees a half-written save. Both methods do their work synchronously and hand back a
 * task that is already complete. Failures go to telemetry and never reach the caller, so a failed
 * read looks the same as having no saved account.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Bradetec.Libraries.Telemetry.Interfaces;
using Newtonsoft.Json;

namespace Mobile.Services.Account
{
    /// <summary>
    /// Keeps the account as "account.json" in the app's data folder. Register as a singleton.
    /// </summary>
    public class AccountService : IAccountService
    {
        public const string AccountFileName = "account.json";

        private readonly ITelemetryService _telemetryService;
        /// <summary>
        /// The read and the write share this lock. It lives on the instance, so it covers every
        /// caller only while the service is a single shared instance.
        /// </summary>
        private readonly object _fileLock = new object();

        public AccountService(ITelemetryService telemetryService)
        {
            _telemetryService = telemetryService;
        }

        public static string AccountFilePath => Path.Combine(LocalFolders.AppData, AccountFileName);

        public Task<Mobile.Models.Account> GetAccountInfo()
        {
            try
            {
                lock (_fileLock)
                {
                    if (File.Exists(AccountFilePath))
                    {
                        var account = JsonConvert.DeserializeObject<Mobile.Models.Account>(File.ReadAllText(AccountFilePath));
                        // A file that deserializes to null falls through to the null result below,
                        // the same as a missing file.
                        if (account != null)
                        {
                            return Task.FromResult(account);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Report(ex, nameof(GetAccountInfo));
            }
            return Task.FromResult<Mobile.Models.Account>(null);
        }

        public Task SaveAccountInfo(Mobile.Models.Account account)
        {
            // A null account is ignored, so passing null cannot erase the saved account.
            if (account == null)
            {
                return Task.CompletedTask;
            }
            try
            {
                lock (_fileLock)
                {
                    LocalFolders.WriteAllTextSafely(AccountFilePath, JsonConvert.SerializeObject(account, Formatting.Indented));
                }
            }
            catch (Exception ex)
            {
                Report(ex, nameof(SaveAccountInfo));
            }
            return Task.CompletedTask;
        }

        private void Report(Exception ex, string method)
        {
            // The telemetry task is discarded. The tag "AccountService::GetAccountInfo" or
            // "AccountService::SaveAccountInfo" tells the two calls apart.
            _ = _telemetryService.TrackError(ex, new Dictionary<string, string> { { "Method", $"{nameof(AccountService)}::{method}" } });
        }
    }
}
