/*
 * Stores the captcha settings and exposes the attempt count, the solve cooldown and the
 * localisation id of a question.
 */
using System.Linq;

using Welrevel.Settings;
using Welrevel.Utils.Log;

namespace Welrevel
{
    public class DataHelperCaptcha
    {
        #region Fields
        private CaptchaSettings captchaSettings;
        #endregion Fields

        public void SetData(CaptchaSettings settings)
        {
            captchaSettings = settings;
        }
        public int AttemptsCount { get { return captchaSettings.Attempts; } }
        public int SolveCaptchaCooldown { get { return captchaSettings.SolveCaptchaCooldown; } }

        public string GetLID(int id)
        {
            // A question id that is not in the list logs an error, and the first question's LID is
            // returned instead.
            Questions target = captchaSettings.QuestionsList.FirstOrDefault(q => q.Id == id);
            if (target == null)
            {
                Logger.Error("DataHelperAnimals.GetById no animal");
                target = captchaSettings.QuestionsList.Count > 0 ? captchaSettings.QuestionsList[0] : null;
            }
            return target.LID;
        }
    }
}
