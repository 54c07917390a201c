/*
 * Two status enums whose Description texts are shown through EnumDescriptionTypeConverter. Values
 * are bit patterns: Hepsi equals Onayli | Arsiv | Onaylanmayacak, which is 0b01100011, and
 * Onaylanmayacak shares the Arsiv bit.
 */
using Ralvaro.Classes;
using System.ComponentModel;

[TypeConverter(typeof(EnumDescriptionTypeConverter))]
public enum eViziteDurum
{
    [Description("Onaysız")]
    Onaysiz = 0b00000000,
    [Description("Onaylı")]
    Onayli = 0b00000001,
    [Description("Arşiv")]
    Arsiv = 0b00000010,
    [Description("Onaylanmayacak")]
    Onaylanmayacak = 0b01100010
}

[TypeConverter(typeof(EnumDescriptionTypeConverter))]
public enum eViziteDurumlari
{
    [Description("Onaysız")]
    Onaysiz = 0b00000000,
    [Description("Onaylı")]
    Onayli = 0b00000001,
    [Description("Arşiv")]
    Arsiv = 0b00000010,
    [Description("Onaylanmayacak")]
    Onaylanmayacak = 0b01100010,
    [Description("Hepsi")]
    Hepsi = 0b01100011
}
