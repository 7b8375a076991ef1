#!/usr/bin/env python3
"""Stand-in for the weighing indicator / printer that the parts talk to (no such device here).

It opens a pseudo-terminal, links it at the device path given (e.g. /dev/ttyUSB9, so that
SerialPort.GetPortNames lists it) and listens on 127.0.0.1:<port> for the TCP connection type.
Each received line (ended by CR LF) goes to the protocol of the part it is started for, a module
beside this file (pms.py for 004 PrinterMenuSetting, ...), whose class Device is constructed with
the data file path and answers one command line with its reply (text, or bytes for a binary
reply); the reply goes back ended by CR LF (None: no reply). Bytes that are not UTF-8 reach the
module as surrogate escapes.
Mono opens the pty only with the serial stand-in preloaded (stubs/serial/).

    python3 stubs/indicator/indicator.py --part pms --device /dev/ttyUSB9 --tcp 9761 [--data FILE]
"""
import argparse
import importlib
import os
import selectors
import signal
import socket
import sys
import tty


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--part", required=True, help="protocol module beside this file, e.g. pms")
    parser.add_argument("--device", required=True, help="path to link the pty at, e.g. /dev/ttyUSB9")
    parser.add_argument("--tcp", type=int, required=True, help="TCP port on 127.0.0.1 (0: any free port, shown at start)")
    parser.add_argument("--data", help="data file of stored records")
    args = parser.parse_args()

    sys.dont_write_bytecode = True
    device = importlib.import_module(args.part).Device(args.data)

    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.islink(args.device):
        os.unlink(args.device)
    os.symlink(os.ttyname(slave), args.device)

    server = socket.socket(socket.AF_INET, socket.SOCK_STREAM)
    server.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    server.bind(("127.0.0.1", args.tcp))
    server.listen(4)

    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    sel = selectors.DefaultSelector()
    sel.register(master, selectors.EVENT_READ, (lambda: os.read(master, 4096), lambda b: os.write(master, b)))
    sel.register(server, selectors.EVENT_READ, None)
    buffers = {}
    print("ready %s -> %s, tcp 127.0.0.1:%d" % (args.device, os.ttyname(slave), server.getsockname()[1]), flush=True)
    try:
        while True:
            for key, _ in sel.select():
                if key.data is None:
                    conn, _ = server.accept()
                    sel.register(conn, selectors.EVENT_READ, (lambda c=conn: c.recv(4096), conn.sendall))
                    continue
                read, write = key.data
                try:
                    chunk = read()
                except OSError:
                    chunk = b""
                if not chunk and key.fileobj is not master:
                    sel.unregister(key.fileobj)
                    key.fileobj.close()
                    buffers.pop(key.fileobj, None)
                    continue
                data = buffers.get(key.fileobj, b"") + chunk
                *lines, buffers[key.fileobj] = data.split(b"\n")
                for line in lines:
                    command = line.decode("utf-8", "surrogateescape").strip("\r")
                    reply = device.reply(command) if command else None
                    if reply is not None:
                        write((reply if isinstance(reply, bytes) else reply.encode("utf-8")) + b"\r\n")
    finally:
        if os.path.islink(args.device):
            os.unlink(args.device)


if __name__ == "__main__":
    main()
