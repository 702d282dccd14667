#!/bin/bash
# Arranca WelteVan con mono (bajo xvfb-run si no hay pantalla); "bash ejecutar.sh pruebas" pasa las pruebas.
set -e
cd "$(dirname "$0")"
paquetes="mono-devel libmono-system-windows-forms4.0-cil libgdiplus xvfb xauth python3-pyftpdlib gcc"
dpkg -s $paquetes > /dev/null 2>&1 || { apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends $paquetes; }
bash stubs/servidor_ftp.sh
if [ "$1" = "pruebas" ]; then
    # Como root, sin saltarse los permisos de las carpetas, igual que un usuario.
    [ "$(id -u)" = 0 ] && sin_privilegios="setpriv --bounding-set=-dac_override,-dac_read_search"
    exec $sin_privilegios xvfb-run -a dotnet test tests/WelteVan.Tests.csproj
fi
dotnet build WelteVan.csproj -nologo -v q
if [ -n "$DISPLAY" ]; then exec mono bin/Debug/net48/WelteVan.exe; fi
exec xvfb-run -a mono bin/Debug/net48/WelteVan.exe
