namespace Sh.Location
{
    /// <summary>
    /// What the location knows of one character's profile.
    /// </summary>
    public class ProfileData
    {
        public ProfileData(int characterId)
        {
            CharacterId = characterId;
            Presents = new ProfilePresents();
        }

        public int CharacterId { get; private set; }

        public ProfilePresents Presents { get; private set; }
    }
}
