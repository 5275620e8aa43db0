# Shared steps of test.sh and start.sh.
PACKAGES="mono-complete xvfb mariadb-server socat fonts-wqy-microhei"

install_packages() {
  local missing=""
  for p in $PACKAGES; do
    dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"
  done
  if [ -n "$missing" ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y $missing
  fi
}

start_database() {
  if [ ! -f /etc/mysql/mariadb.conf.d/99-lower-case.cnf ]; then
    printf '[mysqld]\nlower_case_table_names=1\n' > /etc/mysql/mariadb.conf.d/99-lower-case.cnf
    if pgrep -x mariadbd >/dev/null; then service mariadb stop || true; fi
  fi
  if ! mariadb-admin ping >/dev/null 2>&1; then
    service mariadb start || (mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld && (mysqld_safe >/dev/null 2>&1 &) )
    for i in $(seq 1 60); do mariadb-admin ping >/dev/null 2>&1 && break; sleep 1; done
  fi
  mariadb -e "ALTER USER root@localhost IDENTIFIED VIA unix_socket OR mysql_native_password USING PASSWORD('root')"
}

# create_database NAME: drops NAME and builds it again from 001_orgfennolorsoft/db/*.sql.
create_database() {
  mariadb -e "DROP DATABASE IF EXISTS \`$1\`; CREATE DATABASE \`$1\` CHARACTER SET utf8mb4"
  for f in 001_orgfennolorsoft/db/*.sql; do
    if [ -f "$f" ]; then mariadb --default-character-set=utf8mb4 "$1" < "$f"; fi
  done
}
