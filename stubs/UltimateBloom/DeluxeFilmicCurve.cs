// Stand-in for the Ultimate Bloom image effect (third-party asset, not in the repository): DeluxeFilmicCurve, the tone curve settings (none of them is read).
[System.Serializable]
public class DeluxeFilmicCurve
{
}
