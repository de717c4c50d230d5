namespace Aw.Evderix.Edu.Localization.Localization
{
    /// <summary>
    /// Targets read their texts through ResManager; after a theme change the next read must come
    /// from the new theme's files.
    /// </summary>
    public static class ResxExtension
    {
        public static void UpdateAllTargets()
        {
            ResManager.Instance.Clear();
        }
    }
}
