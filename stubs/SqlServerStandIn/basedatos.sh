#!/bin/bash
# Stand-in de SQL Server: instala lo que falta (Mono, Xvfb, xdotool para las pruebas, MariaDB),
# arranca MariaDB y recrea la base bancoDB y su usuario desde src/bancoDB.sql. Con "ejemplo" carga
# ademas las filas de datos/, que hacen las veces de las pantallas de sucursales, clientes y cuentas.
set -e
cd "$(dirname "$0")"
faltan=""
command -v mono >/dev/null || faltan="$faltan mono-complete"
command -v xvfb-run >/dev/null || faltan="$faltan xvfb xauth"
command -v xdotool >/dev/null || faltan="$faltan xdotool"
[ -x /usr/sbin/mariadbd ] || faltan="$faltan mariadb-server"
if [ -n "$faltan" ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $faltan >/dev/null
fi
mariadb-admin ping >/dev/null 2>&1 || service mariadb start >/dev/null
mariadb <<'SQL'
DROP DATABASE IF EXISTS bancoDB;
CREATE DATABASE bancoDB;
CREATE USER IF NOT EXISTS 'banco'@'localhost' IDENTIFIED BY 'banco';
GRANT ALL ON bancoDB.* TO 'banco'@'localhost';
SQL
mariadb bancoDB < ../../src/bancoDB.sql
if [ "$1" = ejemplo ]; then
    mariadb-import --local bancoDB datos/Sucursal.txt datos/Operador.txt datos/Cliente.txt datos/Cuenta.txt >/dev/null
fi
