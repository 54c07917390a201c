namespace Ralvaro.Classes
{
    public enum CagiranProgram
    {
        /// <summary>
        /// Eski Ralvaro DOS versiyonu
        /// </summary>
        RalvaroDOS = 0,
        /// <summary>
        /// SQL versiyonu
        /// </summary>
        RalvaroSQL = 1,
        /// <summary>
        /// Diğer programlar aracılığı ile açılan
        /// </summary>
        Disardan = 2
    }

    /// <summary>
    /// Yeni, Duzelt and Incele use 1, 2 and 4, while Sil stands apart at 99.
    /// </summary>
    public enum KayitYontemleri
    {
        Yeni = 1,
        Duzelt = 2,
        Incele = 4,
        Sil = 99
    }
}
