/*
 * Plain data holders: one keeps a company's eVizite codes, name and workplace credentials, all
 * starting as empty strings; the other keeps a person's rest period, with its start and end times
 * and a case.
 */
using System;
using System.Data.SQLite;

public class eViziteFirmaBilgileri
{
    public string eVizite_FirmaKodu = string.Empty;
    public string eVizite_FirmaAdi = string.Empty;
    public string eVizite_IsyeriKullaniciAdi = string.Empty;
    public string eVizite_IsyeriKodu = string.Empty;
    public string eVizite_IsyeriSifresi = string.Empty;
}
public class eViziteBilgiler
{
    public string FirmaKodu;
    public string FirmaAdi;
    public string TCNumarasi;
    public string AdiSoyadi;
    public System.DateTime IstirahatBaslangic;
    public System.DateTime IstirahatBitis;
    public Vakalar Vaka;
}
