#!/usr/bin/env python3
"""Stand-in for a Dune media player's HTTP control (GET /cgi-bin/do?cmd=...), for trying the
program on a machine with no player. It keeps a player state, answers with a command_result XML
document and prints the query string of every request it gets.

    python3 stubs/dune_player.py [address] [port] [playback seconds]   (127.0.0.1 8080 10)
"""
import sys
import time
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit, parse_qs

ADDRESS = sys.argv[1] if len(sys.argv) > 1 else "127.0.0.1"
PORT = int(sys.argv[2]) if len(sys.argv) > 2 else 8080
LENGTH = int(sys.argv[3]) if len(sys.argv) > 3 else 10

PLAYBACKS = {"start_file_playback": "file_playback",
             "start_dvd_playback": "dvd_playback",
             "start_bluray_playback": "bluray_playback"}


class Player:
    def __init__(self):
        self.state = "navigator"
        self.started = 0.0
        self.paused_at = None
        self.exit_on_finish = False

    def position(self):
        if self.state not in PLAYBACKS.values():
            return 0
        now = self.paused_at if self.paused_at is not None else time.time()
        return min(int(now - self.started), LENGTH)

    def update(self):
        """A playback that reached its end with action_on_finish=exit goes back to navigator."""
        if self.state in PLAYBACKS.values() and self.position() >= LENGTH and self.exit_on_finish:
            self.state = "navigator"

    def command(self, cmd, args):
        """Carries out one command; returns (error_kind, error_description) or None."""
        if cmd == "status":
            return None
        if cmd in PLAYBACKS:
            if "media_url" not in args:
                return ("invalid_parameters", "media_url is missing")
            self.state = PLAYBACKS[cmd]
            self.started = time.time()
            self.paused_at = None
            self.exit_on_finish = args.get("action_on_finish", [""])[0] == "exit"
            return None
        if cmd == "ir_code":
            code = args.get("ir_code", [""])[0].upper()
            if code == "E619BF00":                       # stop
                self.state = "navigator"
            elif code == "BC43BF00":                     # power
                self.state = "navigator" if self.state == "standby" else "standby"
            elif code == "E11EBF00" and self.paused_at is None and self.state in PLAYBACKS.values():
                self.paused_at = time.time()             # pause
            elif code == "B748BF00" and self.paused_at is not None:
                self.started += time.time() - self.paused_at   # resume
                self.paused_at = None
            return None
        return ("unknown_command", "unknown command: " + cmd)

    def document(self, error):
        playing = self.state in PLAYBACKS.values()
        params = [("protocol_version", "2"),
                  ("player_state", self.state),
                  ("playback_speed", "0" if not playing or self.paused_at is not None else "256"),
                  ("playback_duration", str(LENGTH if playing else 0)),
                  ("playback_position", str(self.position())),
                  ("playback_dvd_menu", "0"),
                  ("playback_bluray_menu", "0"),
                  ("playback_is_buffering", "0"),
                  ("command_status", "failed" if error else "ok")]
        if error:
            params += [("error_kind", error[0]), ("error_description", error[1])]
        lines = ['<?xml version="1.0" ?>', "<command_result>"]
        lines += ['<param name="%s" value="%s"/>' % (n, v.replace("&", "&amp;").replace('"', "&quot;").replace("<", "&lt;"))
                  for n, v in params]
        lines.append("</command_result>")
        return "\n".join(lines)


PLAYER = Player()


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        print(url.query if url.query else url.path, flush=True)
        if url.path == "/":
            self.answer("text/html", "<html><body>Dune HD player (stand-in)</body></html>")
        elif url.path == "/cgi-bin/do":
            args = parse_qs(url.query)
            PLAYER.update()
            error = PLAYER.command(args.get("cmd", [""])[0], args)
            self.answer("text/xml", PLAYER.document(error))
        else:
            self.send_error(404)

    def answer(self, kind, body):
        data = body.encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", kind)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    ThreadingHTTPServer((ADDRESS, PORT), Handler).serve_forever()
