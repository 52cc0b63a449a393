#!/bin/bash
d=$(mktemp -d)
cp -r "$(dirname "$0")/." $d && cd $d && rm -rf obj App_Data/Arabalar.db
setsid bash start.sh > site.log 2>&1 &
trap "kill -- -$!; rm -rf $d" EXIT
U=http://127.0.0.1:8080
for i in $(seq 300); do curl -sf -o /dev/null $U && break; sleep 1; done
al() { curl -s $U$1 | tr -d '\n'; }
kod() { curl -s -o /dev/null -w %{http_code} $U$1; }
f="-b j -d __RequestVerificationToken=$(curl -s -c j $U/Urunler/Create | grep -o '[^"]\{99,\}')"
gonder() { curl -s -o /dev/null $f -d "$2" $U$1; }
gecti=0; kaldi=0
kontrol()
{
    if eval "$2"; then gecti=$((gecti + 1)); else kaldi=$((kaldi + 1)); echo "FAIL: $1"; fi
}

gonder /Urunler/Create "Marka=Fiat&Fiyat=100"
gonder /Urunler/Create "Marka=BMW&Fiyat=200"
kontrol "/" '[[ $(al /) =~ BMW.*200.*Fiat.*100 ]]'
kontrol "/Home/Urunler" '[[ $(al /Home/Urunler) =~ BMW.*Fiat ]]'
kontrol "UrunlerDetay" '[[ $(al /Home/UrunlerDetay/1) =~ Fiat.*100 && $(kod /Home/UrunlerDetay/9) = 404 ]]'
kontrol "/Urunler" '[[ $(al /Urunler) =~ Fiat.*BMW ]]'
yanlis=$(curl -s $f -d "Marka=Opel&Fiyat=abc" $U/Urunler/Create)
kontrol "yanlis Fiyat" '[[ $yanlis =~ \"Opel\" && $yanlis =~ "not valid for Fiyat" && ! $(al /Urunler) =~ Opel ]]'
gonder /Urunler/Edit/1 "ArabaID=1&Marka=Audi&Fiyat=150"
kontrol "Urunler/Edit" '[[ $(al /Urunler/Edit/1) =~ \"Audi\".*\"150\" ]]'
gonder /Urunler/Delete/2
kontrol "Urunler/Delete" '[[ ! $(al /Urunler) =~ BMW && $(kod /Urunler/Delete/1) = 404 && $(al /Urunler) =~ Audi ]]'

gonder /Uyeler/Create "Eposta=ali@site&Sifre=1"
curl -s -o /dev/null -d Eposta=sahte $U/Uyeler/Create
kontrol "Uyeler/Create" '[[ $(kod /Uyeler/Delete/1) = 404 && $(al /Uyeler) =~ ali@site && ! $(al /Uyeler) =~ sahte ]]'
gonder /Uyeler/Edit/1 "AdminID=1&Eposta=veli@site&Sifre=2"
kontrol "Uyeler/Edit" '[[ $(al /Uyeler/Edit/1) =~ \"veli@site\".*\"2\" ]]'
gonder /Uyeler/Delete/1
kontrol "Uyeler/Delete" '[[ ! $(al /Uyeler) =~ veli@site ]]'

echo "$gecti passed, $kaldi failed"
[ $kaldi = 0 ]
