/*
 * Lists the document types as an enum whose XafDisplayName attributes supply the captions the
 * DevExpress XAF interface shows in place of the member identifiers.
 */
using DevExpress.ExpressApp.DC;

namespace LogoUretim.Module.BusinessObjects.Enums;

/// <summary>
/// Members take implicit values from 0 in declaration order, so inserting or reordering a member
/// shifts every later value.
/// </summary>
public enum EvrakTipi
{
    [XafDisplayName("Mustahsil")]
    Mustahsil,
    [XafDisplayName("Depo Transfer")]
    DepoTransfer,
    [XafDisplayName("Uretim")]
    Uretim,
    [XafDisplayName("Alış Siparişi")]
    AlisSiparisi,
    [XafDisplayName("Satış Siparişi")]
    SatisSiparisi,
    [XafDisplayName("Alış Irsaliyesi")]
    AlisIrsaliyesi,
    [XafDisplayName("Satış Irsaliyesi")]
    SatışIrsaliyesi,
    [XafDisplayName("Araç Yükleme")]
    AracYukleme,
    [XafDisplayName("Rework 1")]
    Rework1,
    [XafDisplayName("Araç Yerleştirme 1")]
    AracYerlestirme1,
    [XafDisplayName("Araç Yerleştirme 2")]
    AracYerlestirme2,
    [XafDisplayName("Hal Çıkış")]
    HalCikis,
    [XafDisplayName("Hammadde Giriş")]
    HammaddeGiris,
    [XafDisplayName("Hammadde Döküm")]
    HammaddeDokum,
    /// <summary>
    /// A C# identifier cannot begin with a digit, so the "2.Kalite" caption is spelled out as
    /// Ikinci here.
    /// </summary>
    [XafDisplayName("2.Kalite Uretim")]
    IkinciKaliteUretim,
    [XafDisplayName("2.Kalite Market Uretim")]
    IkinciKaliteMarketUretim,
    [XafDisplayName("Rework 2")]
    Rework2,
    [XafDisplayName("Serbest Üretim")]
    SerbestUretim,
    /// <summary>
    /// With value 18 as the last member, a new member appended below keeps all existing values
    /// unchanged.
    /// </summary>
    [XafDisplayName("Hal Giriş")]
    HalGiris
}
