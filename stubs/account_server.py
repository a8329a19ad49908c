#!/usr/bin/env python3
# Stand-in for the vendor's sign-in and shop service (for local runs and tests).
import json
import os
import secrets
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

HERE = os.path.dirname(os.path.abspath(__file__))
with open(os.path.join(HERE, "accounts.json"), encoding="utf-8") as f:
    ACCOUNTS = {a["userName"]: dict(a) for a in json.load(f)}
TOKENS = {}  # accessToken -> userName

SHOP_PAGE = "<html><body><p>未支付：这是本地的续费页面替身，不收款。</p></body></html>"


def login(body):
    acc = ACCOUNTS.get(body.get("userName"))
    if acc is None or acc["password"] != body.get("password"):
        return {"success": False, "message": "用户名或密码错误"}
    token = secrets.token_hex(16)
    TOKENS[token] = acc["userName"]
    return {"success": True, "message": "", "accessToken": token,
            "userName": acc["userName"], "userTypeID": acc["userTypeID"],
            "expiryTime": acc["expiryTime"],
            "userStatus": 1}  # always 1 (Expired); deliberately not configurable


def change_password(body):
    name = TOKENS.get(body.get("accessToken"))
    if name is None:
        return {"success": False, "message": "请重新登录"}
    acc = ACCOUNTS[name]
    if acc["password"] != body.get("oldPassword"):
        return {"success": False, "message": "原密码错误"}
    acc["password"] = body.get("newPassword")
    return {"success": True, "message": ""}


ROUTES = {"/api/login": login, "/api/changePassword": change_password}


class Handler(BaseHTTPRequestHandler):
    def _send(self, code, data, ctype):
        self.send_response(code)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_POST(self):
        route = ROUTES.get(self.path.split("?", 1)[0])
        if route is None:
            return self._send(404, b"", "text/plain")
        length = int(self.headers.get("Content-Length") or 0)
        try:
            body = json.loads(self.rfile.read(length).decode("utf-8") or "{}")
        except ValueError:
            body = {}
        if not isinstance(body, dict):
            body = {}
        out = json.dumps(route(body), ensure_ascii=False).encode("utf-8")
        self._send(200, out, "application/json; charset=utf-8")

    def do_GET(self):
        if self.path.split("?", 1)[0] == "/shop/":
            return self._send(200, SHOP_PAGE.encode("utf-8"), "text/html; charset=utf-8")
        self._send(404, b"", "text/plain")

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8765
    ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()
