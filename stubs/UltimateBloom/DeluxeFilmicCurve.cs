// Stand-in for the Ultimate Bloom image effect (third-party asset, not in the repository): DeluxeFilmicCurve holds the tone curve settings.
[System.Serializable]
public class DeluxeFilmicCurve
{
    public float m_BlackPoint = 0f;
    public float m_WhitePoint = 1f;
    public float m_CrossOverPoint = 0.3f;
    public float m_ToeStrength = 0.98f;
    public float m_ShoulderStrength = 0f;
}
