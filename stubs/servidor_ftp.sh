#!/bin/bash
# Sustituto del servidor de ficheros FTP de ImportarDocumentos: el pyftpdlib de Debian en
# 127.0.0.1:21, con el usuario y la contraseña de App.config, y files.example apuntando a 127.0.0.1.
# Los ficheros subidos quedan en ftp/datos/. Se arranca una sola vez.
set -e
raiz="$(cd "$(dirname "$0")/.." && pwd)"
grep -q " files.example" /etc/hosts || echo "127.0.0.1 files.example" >> /etc/hosts
if ! (exec 3<>/dev/tcp/127.0.0.1/21) 2>/dev/null; then
    mkdir -p "$raiz/ftp/datos"
    setsid nohup /usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p 21 -w -d "$raiz/ftp/datos" \
        -u ftpuser -P FTP_PASSWORD_PLACEHOLDER > "$raiz/ftp/servidor.log" 2>&1 < /dev/null &
    for i in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/21) 2>/dev/null && exit 0; sleep 0.2; done
    echo "El servidor FTP no arranca: $raiz/ftp/servidor.log" >&2; exit 1
fi
