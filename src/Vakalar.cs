/// <summary>
/// Case types with Turkish Description captions; value 2 is not defined.
/// </summary>
public enum Vakalar
{
    [System.ComponentModel.Description("İş Kazası")]
    Is_Kazasi   = 1,
    [System.ComponentModel.Description("Hastalık")]
    Hastalik    = 3,
    [System.ComponentModel.Description("Analık")]
    Analik      = 4,
}
