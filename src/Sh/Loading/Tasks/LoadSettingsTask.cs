using System;
using Sh.Battle.LoadingTasks;
using Sh.ServerInteraction;

namespace Sh.Loading.Tasks
{
    /// <summary>
    /// Loads the settings package that the authorization answer carries into DataHelper, then asks the store for
    /// the prices of its real-money products.
    /// </summary>
    public class LoadSettingsTask : LoadingBaseTask
    {
        private readonly AuthorizeTask _authorization;

        public LoadSettingsTask(AuthorizeTask authorization)
        {
            _authorization = authorization;
        }

        protected override void OnStart()
        {
            AuthorizationResponse response = _authorization.Response;
            if (response == null || !response.HasSettings)
            {
                Fail(ErrorType.FailedToLoadData, "the authorization carries no settings");
                return;
            }
            try
            {
                DataHelper.LoadSettings(response.Settings.ToByteArray());
                MRGSWrapper.LoadPrices();
            }
            catch (Exception exception)
            {
                Fail(ErrorType.FailedToLoadData, exception.Message);
                return;
            }
            Complete();
        }
    }
}
