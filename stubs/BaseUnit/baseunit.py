#!/usr/bin/env python3
"""Stand-in for the base unit device (not part of NodeMonitor).

Listens on 127.0.0.1:<port> (default 16000) and speaks the base unit's text line protocol
(shared/notes/protocol.md): every few seconds one 102-character data frame per node of the node
file, and answers to what NodeMonitor sends (OPE 0x11/0x12, DF polls, interval read/write, DIO and
AO output write/read, CO2 read, power item requests, CompoWay/F polls, remote-control commands),
built from the stand-in's state and the request. Every received line is printed.

    python3 stubs/BaseUnit/baseunit.py [port] [node file] [seconds between two frames of a node]

Node file: one node a line, "id payload [router ids...]": id decimal, payload the 24 hex digits
after MSG:0x of its periodic frame, routers (decimal) in order from the base; '#' starts a comment.
"""
import os
import socket
import sys
import threading
import time

PERIOD = 10.0           # seconds between two frames of one node (third argument)
POWER_ITEMS = ("08", "04", "00", "01", "02", "03", "06", "07", "18", "20")


class Node:
    def __init__(self, uid, payload, routers):
        self.uid = uid
        self.payload = payload.upper()
        self.code = self.payload[0:2]
        self.routers = routers
        self.idx = 0
        self.interval = "1"                     # F1 interval code (1=1min, 2=5min, 3=10min, A=10sec)
        self.aircon = None                      # 0D: last air-conditioner state sent to it
        self.height = 0                         # 20: CO2 altitude (metres)


class BaseUnit:
    def __init__(self, nodes):
        self.uid = 0                            # base UID (RID, RT hop 0)
        self.ch = 0x1E                          # radio channel
        self.nodes = nodes
        self.lock = threading.Lock()
        self.conn = None

    # ---- frames ----
    def route(self, node):
        hops = [self.uid] + node.routers + [node.uid]
        rssi = [0x30 + (node.idx + i) % 8 for i in range(len(hops) - 1)]
        hops += [0xFF] * (5 - len(hops))
        rssi += [0xFF] * (5 - len(rssi))
        return "".join("%02X" % h for h in hops + rssi)

    def frame(self, node, payload):
        node.idx = (node.idx + 1) % 256
        return ("RID:0x%02X,XXX:0x0000000000,MSG:0x%s,SID:0x%02X,IDX:0x%02X,RT:0x%s\r\n"
                % (self.uid, payload, node.uid, node.idx, self.route(node)))

    def ope(self, cfg, value):
        return "RID:0x%02X,SID:0x%02X,OPE:0x10,MSG:0x%s%02X\r\n" % (self.uid, self.uid, cfg, value)

    def send(self, line):
        with self.lock:
            if self.conn is None:
                return
            try:
                self.conn.sendall(line.encode("ascii"))
            except OSError:
                self.conn = None

    # ---- answers ----
    def answer(self, line):
        if "OPE:0x" in line and "MSG:0x" in line:
            code = line[line.index("OPE:0x") + 6:][:2]
            msg = line[line.index("MSG:0x") + 6:].strip()
            cfg = msg[0:2]
            if code == "12" and len(msg) >= 4:
                if cfg == "00":
                    self.uid = int(msg[2:4], 16)
                elif cfg == "02":
                    self.ch = int(msg[2:4], 16)
            if code in ("11", "12") and cfg in ("00", "02"):
                return [self.ope(cfg, self.uid if cfg == "00" else self.ch)]
            return []
        if "RID:0x" not in line or "CMD:0x" not in line:
            return []
        rid = int(line[line.index("RID:0x") + 6:][:2], 16)
        cmd = line[line.index("CMD:0x") + 6:].split(",")[0].strip().upper()
        node = self.nodes.get(rid)
        if node is None or len(cmd) < 4:
            return []                           # keep-alive (FE), unknown node: silence
        cmd = (cmd + "0" * 24)[:24]
        kind = cmd[2:4]
        if cmd[0:2] == "DF":
            return [self.frame(node, node.code + "DF" + node.payload[4:])]
        if cmd[0:2] != node.code:
            return []
        if kind == "F1":                        # interval read / write
            if cmd[4:6] == "02" or cmd[8:10] == "02":
                node.interval = cmd[23]
            return [self.frame(node, cmd[0:22] + "0" + node.interval)]
        if node.code == "25" and kind == "02":  # DIO: 01 read, 02 write (cmd[22] = outputs)
            if cmd[4:6] == "02":
                node.payload = node.payload[:22] + cmd[22] + node.payload[23]
            return [self.frame(node, node.payload)]
        if node.code == "26" and kind == "03":  # AO: 01 read, 02 write (cmd[19] = ch, cmd[20:24] = value)
            if cmd[4:6] == "02" and cmd[19] in "12":
                pos = 20 if cmd[19] == "1" else 16
                node.payload = node.payload[:pos] + cmd[20:24] + node.payload[pos + 4:]
            return [self.frame(node, node.payload[:2] + "03" + node.payload[4:])]
        if node.code == "20" and kind == "01":  # CO2 altitude: 01 read, 02 write (cmd[20:24] = metres)
            if cmd[4:6] == "02":
                node.height = int(cmd[20:24], 16)
            return [self.frame(node, cmd[0:6] + "0" * 14 + "%04X" % node.height)]
        if node.code == "20" and kind == "00":  # CO2 read
            return [self.frame(node, node.payload[:2] + "00" + node.payload[4:])]
        if node.code in ("21", "28") and kind == "F2":  # connected channels
            return [self.frame(node, cmd[0:16] + "12000000")]
        if node.code in ("21", "28") and kind in POWER_ITEMS:
            ch = cmd[6] if cmd[6] in "123456789" else "1"
            value = int(node.payload[8:23]) + int(kind, 16) * 100 + node.idx
            return [self.frame(node, cmd[0:6] + ch + "0" + "%015d" % value + "0")]
        if node.code == "22":                   # CompoWay/F: echo the request head, value from the node
            value = (int(node.payload[16:24], 16) + node.idx) & 0xFFFFFFFF
            return [self.frame(node, cmd[0:16] + "%08X" % value)]
        if node.code == "0D" and kind == "03":  # air conditioner command: store it, report the state
            node.aircon = cmd
            return [self.frame(node, cmd[0:6] + "40" + cmd[8:])]
        return []

    # ---- connection ----
    def periodic(self, period):
        while True:
            for node in list(self.nodes.values()):
                if self.conn is not None:
                    self.send(self.frame(node, node.payload))
                time.sleep(period / max(1, len(self.nodes)))

    def serve(self, port, period):
        srv = socket.socket(socket.AF_INET, socket.SOCK_STREAM)
        srv.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
        srv.bind(("127.0.0.1", port))
        srv.listen(1)
        threading.Thread(target=self.periodic, args=(period,), daemon=True).start()
        print("base unit stand-in on 127.0.0.1:%d, %d nodes" % (port, len(self.nodes)), flush=True)
        while True:
            conn, addr = srv.accept()
            print("connected", addr, flush=True)
            time.sleep(0.3)                     # NodeMonitor discards the first 200 ms
            with self.lock:
                self.conn = conn
            buf = b""
            while True:
                try:
                    data = conn.recv(4096)
                except OSError:
                    data = b""
                if not data:
                    break
                buf += data
                while b"\n" in buf:
                    raw, buf = buf.split(b"\n", 1)
                    line = raw.decode("shift_jis", "replace").strip("\r\x00")
                    print("<", line, flush=True)
                    for reply in self.answer(line):
                        print(">", reply.strip(), flush=True)
                        self.send(reply)
            with self.lock:
                self.conn = None
            conn.close()
            print("disconnected", flush=True)


def load(path):
    nodes = {}
    with open(path, encoding="utf-8") as f:
        for raw in f:
            parts = raw.split("#")[0].split()
            if len(parts) < 2:
                continue
            routers = [int(r) for r in parts[2:]]
            nodes[int(parts[0])] = Node(int(parts[0]), parts[1], routers)
            for r in routers:                   # a router sends type EF frames of its own
                if r not in nodes:
                    nodes[r] = Node(r, "EF" + "0" * 22, routers[:routers.index(r)])
    return nodes


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 16000
    path = sys.argv[2] if len(sys.argv) > 2 else os.path.join(os.path.dirname(os.path.abspath(__file__)), "nodes.txt")
    period = float(sys.argv[3]) if len(sys.argv) > 3 else PERIOD
    BaseUnit(load(path)).serve(port, period)
