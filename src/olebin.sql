CREATE TABLE Fatura (
    FatNo INTEGER PRIMARY KEY,
    FatMKodu TEXT,
    FatMUnvan TEXT,
    FatBelgeNo TEXT
);

CREATE TABLE Urunler (
    UrunKod TEXT PRIMARY KEY,
    UrunAdi TEXT,
    Birim TEXT,
    Fiyat DECIMAL,
    Kdv INTEGER
);

CREATE TABLE Musteri (
    MUnvan TEXT
);
