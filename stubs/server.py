#!/usr/bin/env python3
"""Stand-in for the servers the client talks to, all in one process on this machine:

- the vendor API (https://api.vendor.example/windows-api/*.html), bodies AES-encrypted as the
  client's EncryptHelper does (update-version is plain JSON both ways);
- the SMS gateway: codes are appended to sms.txt in the run folder instead of being texted;
- the IP lookup (https://qifu.baidu.com/ip/local/geo/v1/district), which reports the address the
  request came from;
- the proxies the vendor hands out: each lease listens on a free loopback address 127.0.0.N and
  relays from that address;
- the proxy listener the client is pointed at (https_proxy / http_proxy), which tunnels the hosts
  above to this process's own HTTPS server.

Keys and certificates are made at start in the run folder (ca.crt is the CA to trust).
"""
import argparse
import base64
import datetime
import http.server
import ipaddress
import json
import random
import re
import secrets
import select
import socket
import socketserver
import ssl
import struct
import threading
import time
import zlib
from pathlib import Path

from cryptography import x509
from cryptography.hazmat.primitives import hashes, padding, serialization
from cryptography.hazmat.primitives.asymmetric import rsa
from cryptography.hazmat.primitives.ciphers import Cipher, algorithms, modes
from cryptography.x509.oid import NameOID

API_HOST = "api.vendor.example"
GEO_HOST = "qifu.baidu.com"
SERVED = {API_HOST, GEO_HOST}
AES_KEY, AES_IV = b"zt-windows-aes16", b"zt-windows-iv-16"
PHONE = re.compile(r"^1[3-9]\d{9}$")

PACKAGES = [
    {"name": "纯净IP套餐", "type": 1, "ip_time_list": [{"ip_time": 1, "price": 0.05}, {"ip_time": 5, "price": 0.2}, {"ip_time": 30, "price": 1.0}]},
    {"name": "按时套餐", "type": 2, "ip_time_list": [{"ip_time": 1, "price": 0}, {"ip_time": 3, "price": 0}, {"ip_time": 10, "price": 0}]},
    {"name": "无限量套餐", "type": 3, "ip_time_list": [{"ip_time": 5, "price": 0}, {"ip_time": 30, "price": 0}]},
]
REGIONS = [
    {"code": "110000", "name": "北京市", "city_list": [{"code": "110100", "name": "北京市"}]},
    {"code": "310000", "name": "上海市", "city_list": [{"code": "310100", "name": "上海市"}]},
    {"code": "440000", "name": "广东省", "city_list": [{"code": "440100", "name": "广州市"}, {"code": "440300", "name": "深圳市"}, {"code": "441900", "name": "东莞市"}]},
    {"code": "330000", "name": "浙江省", "city_list": [{"code": "330100", "name": "杭州市"}, {"code": "330200", "name": "宁波市"}]},
    {"code": "320000", "name": "江苏省", "city_list": [{"code": "320100", "name": "南京市"}, {"code": "320500", "name": "苏州市"}]},
    {"code": "510000", "name": "四川省", "city_list": [{"code": "510100", "name": "成都市"}, {"code": "510700", "name": "绵阳市"}]},
    {"code": "420000", "name": "湖北省", "city_list": [{"code": "420100", "name": "武汉市"}]},
    {"code": "610000", "name": "陕西省", "city_list": [{"code": "610100", "name": "西安市"}]},
    {"code": "650000", "name": "新疆维吾尔自治区", "city_list": [{"code": "650100", "name": "乌鲁木齐市"}]},
    {"code": "450000", "name": "广西壮族自治区", "city_list": [{"code": "450100", "name": "南宁市"}, {"code": "450200", "name": "柳州市"}]},
]


def log(*parts):
    print(datetime.datetime.now().strftime("%H:%M:%S"), *parts, flush=True)


def version_tuple(text):
    return tuple(int(n) for n in re.findall(r"\d+", text or "0"))


# ---------------------------------------------------------------- keys and certificates

def make_certificates(folder):
    """A CA (ca.crt), made once per run folder so that trusting it lasts, and a server certificate
    it signs for the served hosts."""
    now = datetime.datetime.now(datetime.timezone.utc)
    if (folder / "ca.key").exists() and (folder / "ca.crt").exists():
        ca_key = serialization.load_pem_private_key((folder / "ca.key").read_bytes(), None)
        ca_name = x509.load_pem_x509_certificate((folder / "ca.crt").read_bytes()).subject
    else:
        # a name of its own, so that trusting it replaces no other run folder's CA
        ca_name = x509.Name([x509.NameAttribute(NameOID.COMMON_NAME, f"ZendeTec stand-in CA {secrets.token_hex(4)}")])
        ca_key = rsa.generate_private_key(public_exponent=65537, key_size=2048)
        ca = (x509.CertificateBuilder().subject_name(ca_name).issuer_name(ca_name).public_key(ca_key.public_key())
              .serial_number(x509.random_serial_number()).not_valid_before(now - datetime.timedelta(days=1))
              .not_valid_after(now + datetime.timedelta(days=3650))
              .add_extension(x509.BasicConstraints(ca=True, path_length=None), critical=True)
              .sign(ca_key, hashes.SHA256()))
        (folder / "ca.key").write_bytes(ca_key.private_bytes(serialization.Encoding.PEM, serialization.PrivateFormat.TraditionalOpenSSL, serialization.NoEncryption()))
        (folder / "ca.crt").write_bytes(ca.public_bytes(serialization.Encoding.PEM))
    key = rsa.generate_private_key(public_exponent=65537, key_size=2048)
    cert = (x509.CertificateBuilder().subject_name(x509.Name([x509.NameAttribute(NameOID.COMMON_NAME, API_HOST)]))
            .issuer_name(ca_name).public_key(key.public_key()).serial_number(x509.random_serial_number())
            .not_valid_before(now - datetime.timedelta(days=1)).not_valid_after(now + datetime.timedelta(days=365))
            .add_extension(x509.SubjectAlternativeName([x509.DNSName(h) for h in sorted(SERVED)]), critical=False)
            .sign(ca_key, hashes.SHA256()))
    (folder / "server.crt").write_bytes(cert.public_bytes(serialization.Encoding.PEM))
    (folder / "server.key").write_bytes(key.private_bytes(serialization.Encoding.PEM, serialization.PrivateFormat.TraditionalOpenSSL, serialization.NoEncryption()))


def aes_encrypt(text):
    padder = padding.PKCS7(128).padder()
    data = padder.update(text.encode("utf-8")) + padder.finalize()
    encryptor = Cipher(algorithms.AES(AES_KEY), modes.CBC(AES_IV)).encryptor()
    return base64.b64encode(encryptor.update(data) + encryptor.finalize()).decode()


def aes_decrypt(text):
    decryptor = Cipher(algorithms.AES(AES_KEY), modes.CBC(AES_IV)).decryptor()
    data = decryptor.update(base64.b64decode(text)) + decryptor.finalize()
    unpadder = padding.PKCS7(128).unpadder()
    return (unpadder.update(data) + unpadder.finalize()).decode("utf-8")


def blank_png(size=120):
    """A white square: the placeholder served as the mobile-download QR image."""
    def chunk(kind, data):
        return struct.pack(">I", len(data)) + kind + data + struct.pack(">I", zlib.crc32(kind + data) & 0xFFFFFFFF)
    rows = b"".join(b"\x00" + b"\xff" * size * 3 for _ in range(size))
    return (b"\x89PNG\r\n\x1a\n" + chunk(b"IHDR", struct.pack(">IIBBBBB", size, size, 8, 2, 0, 0, 0))
            + chunk(b"IDAT", zlib.compress(rows)) + chunk(b"IEND", b""))


# ---------------------------------------------------------------- proxies

def relay(a, b, counter=None):
    """Copies both ways until either side closes; counter(n) is told of every n bytes."""
    sockets = [a, b]
    try:
        while True:
            readable, _, _ = select.select(sockets, [], [], 60)
            if not readable:
                return
            for s in readable:
                data = s.recv(65536)
                if not data:
                    return
                (b if s is a else a).sendall(data)
                if counter:
                    counter(len(data))
    except OSError:
        pass
    finally:
        a.close()
        b.close()


class ProxyHandler(socketserver.StreamRequestHandler):
    """An HTTP proxy: CONNECT tunnels and plain requests, going out from the listener's own address;
    the served hosts go to this process's HTTPS server."""

    rbufsize = 0  # unbuffered, so nothing the client sends after the headers is held back

    def handle(self):
        line = self.rfile.readline(65537).decode("latin-1")
        headers = []
        while True:
            header = self.rfile.readline(65537)
            if header in (b"\r\n", b"\n", b""):
                break
            headers.append(header)
        try:
            method, target, _ = line.split()
        except ValueError:
            return
        if method == "CONNECT":
            host, _, port = target.rpartition(":")
            path = None
        else:
            match = re.match(r"http://([^/:]+)(?::(\d+))?(/.*)?$", target)
            if not match:
                return self.wfile.write(b"HTTP/1.1 400 Bad Request\r\nContent-Length: 0\r\n\r\n")
            host, port, path = match.group(1), match.group(2) or "80", match.group(3) or "/"
        address = self.server.state.https_address if host in SERVED else (host, int(port))
        if host in SERVED and method != "CONNECT":
            return self.wfile.write(b"HTTP/1.1 502 Bad Gateway\r\nContent-Length: 0\r\n\r\n")
        try:
            upstream = socket.create_connection(address, timeout=10, source_address=(self.server.server_address[0], 0))
        except OSError:
            return self.wfile.write(b"HTTP/1.1 502 Bad Gateway\r\nContent-Length: 0\r\n\r\n")
        upstream.settimeout(None)
        if method == "CONNECT":
            self.wfile.write(b"HTTP/1.1 200 Connection Established\r\n\r\n")
        else:
            kept = [h for h in headers if not h.lower().startswith((b"proxy-", b"connection:"))]
            upstream.sendall(f"{method} {path} HTTP/1.0\r\n".encode() + b"".join(kept) + b"Connection: close\r\n\r\n")
        relay(self.connection, upstream, getattr(self.server, "counter", None))


class ProxyServer(socketserver.ThreadingTCPServer):
    daemon_threads = True
    allow_reuse_address = True

    def __init__(self, address, state, counter=None):
        super().__init__(address, ProxyHandler)
        self.state, self.counter = state, counter


# ---------------------------------------------------------------- the vendor's accounts

class Error(Exception):
    def __init__(self, code, msg):
        super().__init__(msg)
        self.code, self.msg = code, msg


class State:
    def __init__(self, options):
        self.options = options
        self.lock = threading.RLock()
        self.codes = {}     # phone -> (code, sent at)
        self.tokens = {}    # token -> phone
        self.accounts = {}  # phone -> account
        self.leases = {}    # address -> lease
        self.handed = {}    # address -> region names it was last handed out for
        self.pool = [f"127.0.0.{n}" for n in range(2, 2 + options.pool)]
        self.https_address = None

    def account(self, phone):
        return self.accounts.setdefault(phone, {
            "phone": phone, "balance": self.options.balance, "remain": self.options.remain, "flow": self.options.flow,
            "white": [], "flow_white": [], "used": {}, "last_ip": 0.0})

    def user(self, body):
        phone = self.tokens.get(body.get("token") or "")
        if not phone:
            raise Error(100001, "登录已失效，请重新登录")
        return self.account(phone)

    # endpoints: each takes the request's JSON and the caller's address and returns (msg, data)

    def send_sms(self, body, caller):
        phone = str(body.get("phone") or "")
        if not PHONE.match(phone):
            raise Error(100002, "手机号码格式错误")
        last = self.codes.get(phone)
        if last and time.time() - last[1] < 60:
            raise Error(100003, "验证码发送过于频繁，请稍后再试")
        code = f"{secrets.randbelow(1000000):06d}"
        self.codes[phone] = (code, time.time())
        with open(self.options.dir / "sms.txt", "a", encoding="utf-8") as sms:
            sms.write(f"{datetime.datetime.now():%Y-%m-%d %H:%M:%S} {phone} {code}\n")
        log("sms", phone, code)
        return "验证码已发送", ""

    def phone_login(self, body, caller):
        phone, code = str(body.get("phone") or ""), str(body.get("code") or "")
        sent = self.codes.get(phone)
        if not sent or sent[0] != code or time.time() - sent[1] > 300:
            raise Error(100004, "验证码错误或已过期")
        del self.codes[phone]
        token = secrets.token_hex(16)
        self.tokens[token] = phone
        self.account(phone)
        log("login", phone, token)
        return "登录成功", {"token": token}

    def logout(self, body, caller):
        account = self.user(body)
        del self.tokens[body["token"]]
        log("logout", account["phone"], body["token"])
        return "退出成功", ""

    def user_data(self, body, caller):
        account = self.user(body)
        data = {k: account[k] for k in ("phone", "balance", "remain")}
        data["balance"] = round(account["balance"], 2)
        data["flow"] = round(account["flow"], 2)
        data["package_list"] = PACKAGES
        return "", data

    def base_data(self, body, caller):
        return "", {"register_text": self.options.register_text, "buy_tag": self.options.buy_tag, "kefu_qq": self.options.kefu_qq,
                    "mobile_download_qr": f"https://{API_HOST}/static/mobile-qr.png"}

    def ip_time(self, body, caller):
        self.user(body)
        return "", PACKAGES[0]["ip_time_list"]

    def region(self, body, caller):
        return "", REGIONS

    def white_list(self, body, caller, key):
        return "", self.user(body)[key]

    def add_white_list(self, body, caller, key):
        account = self.user(body)
        ip = str(body.get("ip") or "").strip()
        try:
            ipaddress.IPv4Address(ip)
        except ValueError:
            raise Error(100005, "IP格式错误")
        if ip in account[key]:
            raise Error(100006, "IP已存在")
        account[key].append(ip)
        return "添加成功", account[key]

    def delete_white_list(self, body, caller, key):
        account = self.user(body)
        ips = {ip.strip() for ip in str(body.get("ip") or "").split(",") if ip.strip()}
        if not ips:
            raise Error(100007, "请选择要删除的IP")
        account[key] = [ip for ip in account[key] if ip not in ips]
        return "删除成功", account[key]

    def get_ip(self, body, caller):
        account = self.user(body)
        package = next((p for p in PACKAGES if p["type"] == body.get("type")), None)
        if not package:
            raise Error(111008, "套餐类型错误")
        item = next((t for t in package["ip_time_list"] if t["ip_time"] == body.get("ip_time")), None)
        if not item:
            raise Error(111009, "时长参数错误")
        if any(account["phone"].startswith(p) for p in self.options.unverified):
            raise Error(111005, "账户未实名认证，请先完成实名认证")
        if package["type"] == 3 and caller not in account["flow_white"]:
            raise Error(111010, f"当前IP({caller})未加入无限量套餐白名单")
        if package["type"] != 3 and caller not in account["white"]:
            raise Error(111006, f"当前IP({caller})未加入白名单")
        province = next((r for r in REGIONS if r["code"] == body.get("province")), None) if body.get("province") else random.choice(REGIONS)
        if not province:
            raise Error(111007, "省份参数错误")
        city = next((c for c in province["city_list"] if c["code"] == body.get("city")), None) if body.get("city") else random.choice(province["city_list"])
        if not city:
            raise Error(111007, "城市参数错误")
        if time.time() - account["last_ip"] < 1:
            raise Error(111001, "提取过于频繁，请稍后再试")
        if package["type"] == 1 and account["balance"] < item["price"]:
            raise Error(111004, "纯净IP套餐余额不足")
        if package["type"] == 2 and account["remain"] < 1:
            raise Error(111004, "按时套餐余量不足")
        if package["type"] == 3 and account["flow"] <= 0:
            raise Error(111004, "无限量套餐流量不足")
        today = account["used"].setdefault(datetime.date.today().isoformat(), set())
        now = time.time()
        free = [a for a in self.pool if not (a in self.leases and self.leases[a]["until"] > now) and not (body.get("only") == 1 and a in today)]
        if not free:
            raise Error(111002, "暂无可用IP，请稍后再试")
        address = random.choice(free)
        seconds = item["ip_time"] * 60
        counter = (lambda n: self.use_flow(account, n)) if package["type"] == 3 else None
        proxy = ProxyServer((address, 0), self, counter)
        threading.Thread(target=proxy.serve_forever, daemon=True).start()
        threading.Timer(seconds, self.end_lease, (address, proxy)).start()
        self.leases[address] = {"phone": account["phone"], "until": now + seconds, "server": proxy}
        self.handed[address] = (province["name"], city["name"])
        today.add(address)
        account["last_ip"] = now
        if package["type"] == 1:
            account["balance"] -= item["price"]
        if package["type"] == 2:
            account["remain"] -= 1
        log("get-ip", account["phone"], package["name"], f"{address}:{proxy.server_address[1]}", province["name"], city["name"], f"{seconds}s")
        return "", {"ip": address, "port": proxy.server_address[1], "remainder": seconds}

    def use_flow(self, account, n):
        with self.lock:
            account["flow"] = max(0.0, account["flow"] - n / 1024 ** 3)

    def end_lease(self, address, proxy):
        proxy.shutdown()
        proxy.server_close()
        with self.lock:
            if self.leases.get(address, {}).get("server") is proxy:
                del self.leases[address]
        log("lease ended", address)

    def update_version(self, body):
        latest = self.options.latest_version
        if latest and version_tuple(latest) > version_tuple(body.get("version")):
            return {"code": 200000, "msg": "发现新版本", "data": {"version_name": latest, "update_content": self.options.update_notes,
                                                               "update_url": self.options.update_url}}
        return {"code": 100000, "msg": "已是最新版本", "data": None}

    def geo(self, caller):
        if caller in self.handed:
            prov, city = self.handed[caller]
            data = {"prov": prov, "city": city, "district": "", "isp": "中国电信", "owner": ""}
        else:
            data = {"prov": "局域网", "city": "", "district": "", "isp": "", "owner": "本机"}
        return {"code": "Success", "ip": caller, "data": data}


ENDPOINTS = {
    "send-sms": State.send_sms, "phone-login": State.phone_login, "logout": State.logout, "user-data": State.user_data,
    "base-data": State.base_data, "ip-time": State.ip_time, "region": State.region, "get-ip": State.get_ip,
    "get-white-list": lambda s, b, c: s.white_list(b, c, "white"),
    "add-white-list": lambda s, b, c: s.add_white_list(b, c, "white"),
    "delete-white-list": lambda s, b, c: s.delete_white_list(b, c, "white"),
    "get-flow-white-list": lambda s, b, c: s.white_list(b, c, "flow_white"),
    "add-flow-white-list": lambda s, b, c: s.add_white_list(b, c, "flow_white"),
    "delete-flow-white-list": lambda s, b, c: s.delete_white_list(b, c, "flow_white"),
}


class Handler(http.server.BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def log_message(self, fmt, *args):
        pass

    def reply(self, status, body, kind="application/json; charset=utf-8"):
        self.send_response(status)
        self.send_header("Content-Type", kind)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_GET(self):
        host = (self.headers.get("Host") or "").split(":")[0]
        state, caller = self.server.state, self.client_address[0]
        if host == GEO_HOST and self.path.startswith("/ip/local/geo/v1/district"):
            with state.lock:
                answer = state.geo(caller)
            log("geo", caller, answer["data"]["prov"], answer["data"]["city"])
            return self.reply(200, json.dumps(answer, ensure_ascii=False).encode())
        if host == API_HOST and self.path == "/static/mobile-qr.png":
            return self.reply(200, blank_png(), "image/png")
        self.reply(404, b"")

    def do_POST(self):
        host = (self.headers.get("Host") or "").split(":")[0]
        state, caller = self.server.state, self.client_address[0]
        raw = self.rfile.read(int(self.headers.get("Content-Length") or 0)).decode("utf-8", "replace")
        match = re.match(r"/windows-api/([a-z-]+)\.html$", self.path)
        if host != API_HOST or not match:
            return self.reply(404, b"")
        name = match.group(1)
        if name == "update-version":
            try:
                body = json.loads(raw)
            except ValueError:
                body = {}
            with state.lock:
                answer = state.update_version(body)
            log("update-version", body.get("version"), answer["code"])
            return self.reply(200, json.dumps(answer, ensure_ascii=False).encode())
        endpoint = ENDPOINTS.get(name)
        if not endpoint:
            return self.reply(404, b"")
        try:
            try:
                body = json.loads(aes_decrypt(raw))
            except Exception:
                raise Error(100000, "请求参数错误")
            with state.lock:
                msg, data = endpoint(state, body, caller)
            answer = {"code": 200000, "msg": msg, "data": data}
        except Error as e:
            answer = {"code": e.code, "msg": e.msg, "data": None}
        log(name, caller, answer["code"], answer["msg"])
        self.reply(200, aes_encrypt(json.dumps(answer, ensure_ascii=False)).encode(), "text/plain; charset=utf-8")


class HttpsServer(http.server.ThreadingHTTPServer):
    daemon_threads = True

    def __init__(self, state, folder):
        super().__init__(("127.0.0.1", 0), Handler)
        self.state = state
        context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
        context.load_cert_chain(folder / "server.crt", folder / "server.key")
        # the handshake runs in each request's thread, so that one slow client holds up no other
        self.socket = context.wrap_socket(self.socket, server_side=True, do_handshake_on_connect=False)


def main():
    parser = argparse.ArgumentParser(description=__doc__, formatter_class=argparse.RawDescriptionHelpFormatter)
    parser.add_argument("--dir", type=Path, default=Path(__file__).resolve().parent / ".run", help="run folder: certificates, sms.txt")
    parser.add_argument("--proxy-port", type=int, default=18631, help="port of the proxy listener on 127.0.0.1")
    parser.add_argument("--latest-version", default="", help="latest client version; update-version offers it when newer")
    parser.add_argument("--update-notes", default="修复已知问题\n提升连接速度")
    parser.add_argument("--update-url", default=f"https://{API_HOST}/download/setup.exe")
    parser.add_argument("--pool", type=int, default=50, help="how many loopback addresses 127.0.0.2.. are handed out")
    parser.add_argument("--unverified", nargs="*", default=[], help="phones (or their beginnings) whose accounts lack real-name verification")
    parser.add_argument("--balance", type=float, default=10.0, help="纯净IP套餐 balance of a new account, in 元")
    parser.add_argument("--remain", type=int, default=20, help="按时套餐 proxies left on a new account")
    parser.add_argument("--flow", type=float, default=2.0, help="无限量套餐 flow of a new account, in GB")
    parser.add_argument("--register-text", default="新人注册送体验金")
    parser.add_argument("--buy-tag", default="限时特惠")
    parser.add_argument("--kefu-qq", default="800800800")
    options = parser.parse_args()
    options.dir.mkdir(parents=True, exist_ok=True)
    make_certificates(options.dir)
    state = State(options)
    https = HttpsServer(state, options.dir)
    state.https_address = https.server_address
    threading.Thread(target=https.serve_forever, daemon=True).start()
    proxy = ProxyServer(("127.0.0.1", options.proxy_port), state)
    log(f"ready: proxy 127.0.0.1:{options.proxy_port}, https {https.server_address[0]}:{https.server_address[1]}")
    proxy.serve_forever()


if __name__ == "__main__":
    main()
