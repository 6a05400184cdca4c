#!/usr/bin/env python3
# Jira stand-in for the outlook2jira add-in's Outlook stand-in host: not Jira, a small local replacement.
# One process, two listeners on 127.0.0.1: plain http (answers as Server/Data Center)
# and https (answers as Cloud). Issues and comments live in memory, shared by both.
import argparse, base64, email, html, json, re, ssl, sys, threading
from email import policy
from http.server import ThreadingHTTPServer, BaseHTTPRequestHandler

DATA = {}
ISSUES = {}          # key -> issue dict
COUNTERS = {}        # project key -> last number
IDS = {"issue": 10000, "comment": 20000}
LOCK = threading.Lock()
NOT_FOUND = "Issue does not exist or you do not have permission to see it."


class Fail(Exception):
    def __init__(self, status, body, reason=None):
        super().__init__(reason)
        self.status, self.body, self.reason = status, body, reason


def errors(status, message):
    return Fail(status, {"errorMessages": [message]}, message)


def project(key):
    return next((p for p in DATA["projects"] if p["key"] == key), None)


def create_issue(fields, reporter):
    summary = (fields.get("summary") or "").strip()
    proj = project((fields.get("project") or {}).get("key"))
    bad = {}
    if not summary:
        bad["summary"] = "You must specify a summary of the issue."
    if proj is None:
        bad["project"] = "valid project is required"
    else:
        type_id = str((fields.get("issuetype") or {}).get("id", ""))
        itype = next((t for t in proj["issueTypes"] if t["id"] == type_id), None)
        if itype is None:
            bad["issuetype"] = "valid issue type is required"
    if bad:
        raise Fail(400, {"errorMessages": [], "errors": bad})
    with LOCK:
        COUNTERS[proj["key"]] = COUNTERS.get(proj["key"], 0) + 1
        IDS["issue"] += 1
        key = "%s-%d" % (proj["key"], COUNTERS[proj["key"]])
        ISSUES[key] = {"id": str(IDS["issue"]), "key": key, "summary": summary,
                       "description": fields.get("description") or "", "project": proj["key"],
                       "issuetype": dict(itype), "reporter": reporter, "comments": []}
    return ISSUES[key]


def add_comment(key, body, author):
    if not (body or "").strip():
        raise Fail(400, {"errorMessages": ["Comment body can not be empty!"], "errors": {}})
    with LOCK:
        issue = ISSUES.get(key)
        if issue is None:
            raise errors(404, NOT_FOUND)
        IDS["comment"] += 1
        comment = {"id": str(IDS["comment"]), "body": body, "author": {"displayName": author}}
        issue["comments"].append(comment)
    return comment


def issue_json(issue):
    return {"id": issue["id"], "key": issue["key"], "fields": {
        "summary": issue["summary"], "description": issue["description"],
        "project": {"key": issue["project"]}, "issuetype": issue["issuetype"],
        "reporter": {"displayName": issue["reporter"]},
        "comment": {"total": len(issue["comments"]), "comments": issue["comments"]}}}


def mail_text(raw):
    msg = email.message_from_bytes(raw, policy=policy.default)
    subject = str(msg.get("Subject") or "").strip()
    part = msg.get_body(preferencelist=("plain",))
    if part is not None:
        return subject, part.get_content().strip()
    part = msg.get_body(preferencelist=("html",))
    if part is not None:
        return subject, html.unescape(re.sub(r"<[^>]+>", "", part.get_content())).strip()
    return subject, ""


class Handler(BaseHTTPRequestHandler):
    server_version = "JiraStandIn/1.0"

    def log_message(self, fmt, *args):
        sys.stderr.write("[%s] %s\n" % ("https" if self.server.cloud else "http", fmt % args))

    def send_json(self, status, body, reason=None):
        data = json.dumps(body).encode()
        self.send_response(status, reason)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def authenticate(self):
        header = self.headers.get("Authorization") or ""
        scheme, _, value = header.partition(" ")
        users = DATA["users"]
        if not header:
            raise errors(401, "No authentication given")
        if scheme.lower() == "basic":
            try:
                login, _, secret = base64.b64decode(value.strip()).decode("utf-8").partition(":")
            except Exception:
                raise errors(401, "Malformed Basic authentication header")
            for u in users:
                if u["login"] == login and u["password"] == secret:
                    return u
            for u in users:
                if u["email"] == login and secret in u.get("apiTokens", []):
                    if self.server.cloud:
                        return u
                    raise errors(401, "API tokens are only accepted by Jira Cloud")
            raise errors(401, "Authentication failed: wrong login or password")
        if scheme.lower() == "bearer":
            if self.server.cloud:
                raise errors(401, "Personal access tokens are not accepted by Jira Cloud")
            for u in users:
                if value.strip() in u.get("personalTokens", []):
                    return u
            raise errors(401, "Unknown personal access token")
        raise errors(401, "Unsupported authentication scheme: " + scheme)

    def read_body(self):
        length = int(self.headers.get("Content-Length") or 0)
        return self.rfile.read(length) if length else b""

    def read_json(self):
        try:
            return json.loads(self.read_body() or b"{}")
        except ValueError:
            raise errors(400, "Request body is not valid JSON")

    def handle_any(self, method):
        try:
            path = self.path.split("?", 1)[0].rstrip("/")
            user = self.authenticate()
            status, body = self.route(method, path, user)
            self.send_json(status, body)
        except Fail as f:
            self.send_json(f.status, f.body, f.reason)

    def do_GET(self):
        self.handle_any("GET")

    def do_POST(self):
        self.handle_any("POST")

    def do_PUT(self):
        self.handle_any("PUT")

    def do_DELETE(self):
        self.handle_any("DELETE")

    def route(self, method, path, user):
        who = user["displayName"]
        if method == "GET" and re.fullmatch(r"/rest/[^/]+/1\.0/license", path):
            raise errors(403, "No licence available")  # never succeeds, by design
        if method == "GET" and path == "/rest/api/2/myself":
            return 200, {"name": user["login"], "displayName": who, "emailAddress": user["email"]}
        if method == "GET" and path == "/rest/api/2/serverInfo":
            info = dict(DATA["serverInfo"]["https" if self.server.cloud else "http"])
            info["baseUrl"] = self.server.base_url
            return 200, info
        if method == "GET" and path == "/rest/api/2/project":
            return 200, [{"key": p["key"], "name": p["name"], "issueTypes": p["issueTypes"]}
                         for p in DATA["projects"]]
        if method == "POST" and path == "/rest/api/2/issue":
            issue = create_issue(self.read_json().get("fields") or {}, who)
            return 201, {"id": issue["id"], "key": issue["key"],
                         "self": "%s/rest/api/2/issue/%s" % (self.server.base_url, issue["id"])}
        m = re.fullmatch(r"/rest/api/2/issue/([^/]+)", path)
        if method == "GET" and m:
            issue = ISSUES.get(m.group(1))
            if issue is None:
                raise errors(404, NOT_FOUND)
            with LOCK:
                return 200, issue_json(issue)
        m = re.fullmatch(r"/rest/api/2/issue/([^/]+)/comment", path)
        if method == "POST" and m:
            if m.group(1) not in ISSUES:
                raise errors(404, NOT_FOUND)
            return 201, add_comment(m.group(1), self.read_json().get("body"), who)
        if method == "GET" and path == "/rest/jemh/1.0/profiles":
            return 200, [{"id": p["id"], "name": p["name"]} for p in DATA["jemhProfiles"]]
        m = re.fullmatch(r"/rest/jemh/1\.0/profiles/([^/]+)/mail", path)
        if method == "POST" and m:
            profile = next((p for p in DATA["jemhProfiles"] if p["id"] == m.group(1)), None)
            if profile is None:
                raise errors(404, "Unknown JEMH profile ID")
            subject, body = mail_text(self.read_body())
            for key in re.findall(r"[A-Z][A-Z0-9]+-\d+", subject):
                if key in ISSUES:
                    add_comment(key, body or "(empty mail)", who)
                    return 200, {"action": "commented", "issueKey": key,
                                 "message": "Comment added to " + key}
            issue = create_issue({"project": {"key": profile["project"]},
                                  "issuetype": {"id": profile["issueType"]},
                                  "summary": subject, "description": body}, who)
            return 201, {"action": "created", "issueKey": issue["key"],
                         "message": "Issue %s created" % issue["key"]}
        raise errors(404, "No such resource: %s %s" % (method, path))


def make_server(port, cloud, context=None):
    srv = ThreadingHTTPServer(("127.0.0.1", port), Handler)
    srv.daemon_threads = True
    srv.cloud = cloud
    if context is not None:
        srv.socket = context.wrap_socket(srv.socket, server_side=True)
    srv.base_url = "%s://127.0.0.1:%d" % ("https" if cloud else "http", srv.server_address[1])
    return srv


def main():
    ap = argparse.ArgumentParser(description="Jira stand-in (not Jira)")
    ap.add_argument("--http", type=int, default=8080)
    ap.add_argument("--https", type=int, default=8443)
    ap.add_argument("--cert")
    ap.add_argument("--key")
    ap.add_argument("--data", required=True)
    args = ap.parse_args()
    with open(args.data, encoding="utf-8") as f:
        DATA.update(json.load(f))
    servers = [make_server(args.http, False)]
    if args.cert:
        ctx = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
        ctx.load_cert_chain(args.cert, args.key)
        servers.append(make_server(args.https, True, ctx))
    threads = [threading.Thread(target=s.serve_forever, daemon=True) for s in servers]
    for t in threads:
        t.start()
    print("jira stand-in ready http=%d https=%s" % (servers[0].server_address[1],
          servers[1].server_address[1] if len(servers) > 1 else "off"), flush=True)
    try:
        for t in threads:
            t.join()
    except KeyboardInterrupt:
        pass


if __name__ == "__main__":
    main()
