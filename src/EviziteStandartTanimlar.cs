/// <summary>
/// Holds one process-wide eVizite status setting, which starts as Hepsi.
/// </summary>
public class EviziteStandartTanimlar
{
    public static eViziteDurumlari eViziteDurumu = eViziteDurumlari.Hepsi;
}
