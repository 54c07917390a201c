#!/usr/bin/env bash
# Starts the stand-in for the outside services (serve.py), as root: makes a local certificate
# authority and a server certificate for the services' host names, trusts the authority for Mono,
# maps the names to 127.0.0.1 in /etc/hosts and serves them on 127.0.0.1:443 and :80.
set -euo pipefail
cd "$(dirname "$0")"
hosts=(api.defterbeyan.gov.tr apitest.defterbeyan.gov.tr backend-p.defterbeyan.gov.tr
  download.example downloads.example
  portal2.edmbilisim.com.tr
  netsevoucherintegrationservicewithoutmtom.digitalplanet.com.tr
  integrationservicewithoutmtom.digitalplanet.com.tr
  netsevoucherintegrationservicewithoutmtomtest.eveelektronik.com.tr
  integrationservicewithoutmtomtest.eveelektronik.com.tr)

need=()
for p in openssl ca-certificates-mono python3; do dpkg -s "$p" >/dev/null 2>&1 || need+=("$p"); done
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" >/dev/null
fi

mkdir -p certs
if [ ! -f certs/server.crt ]; then
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=DalnoTra services stand-in CA" \
    -keyout certs/ca.key -out certs/ca.crt 2>/dev/null
  openssl req -newkey rsa:2048 -nodes -subj "/CN=${hosts[0]}" -keyout certs/server.key -out certs/server.csr 2>/dev/null
  printf 'subjectAltName=%s\nbasicConstraints=CA:FALSE\nextendedKeyUsage=serverAuth\n' \
    "$(printf 'DNS:%s,' "${hosts[@]}" | sed 's/,$//')" > certs/server.ext
  openssl x509 -req -days 825 -in certs/server.csr -CA certs/ca.crt -CAkey certs/ca.key -CAcreateserial \
    -extfile certs/server.ext -out certs/server.crt 2>/dev/null
fi
cp certs/ca.crt /usr/local/share/ca-certificates/dalnotra-services-standin.crt
update-ca-certificates >/dev/null
cert-sync --quiet /etc/ssl/certs/ca-certificates.crt >/dev/null

for h in "${hosts[@]}"; do
  grep -qE "^127\.0\.0\.1[[:space:]]+$h\$" /etc/hosts || echo "127.0.0.1 $h" >> /etc/hosts
done

exec python3 serve.py certs
