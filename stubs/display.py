# A stand-in for the serial customer display, for running and testing the program
# without the device. It is not a model of the real device: it does what
# ../shared/display-protocol.md says, from the bytes it receives, and nothing more.
#
# Usage: python3 stubs/display.py [--port /dev/ttyUSB0] [--dir FOLDER]
# It opens a pseudo-terminal, links its port end at --port and keeps its state in --dir
# (default: display-state in the current directory):
#   settings.bin   the 157-byte settings block (starts with 170)
#   colors.bin     the 540 colour bytes
#   scroll.txt     the nine scroll lines, UTF-8, one per line
#   graphic_NN.ppm a graphic stored in slot NN (two digits), 480 x 234, binary PPM
#   preview.ppm    the last graphic shown without storing it
#   shown.txt      what the display shows now: "preview" or "graphic N", with a newline
#   firmware.bin   the 65536-byte image from the last complete firmware load
#   messages.txt   one line per text message: its raw bytes (latin-1) and "\n"
# settings.bin, colors.bin and scroll.txt are read back at start.
#
# Lines it prints (one per exchange, flushed at once):
#   state <dir>: read <files> | state <dir>: defaults
#   ready <port> -> <ptsname>
#   settings read: sent 157 + 540 bytes
#   settings read: sent 157 bytes, no 170 came back
#   settings write: stored 157 + 540 bytes
#   scroll text: 9 lines stored
#   write: unknown block <n>, ignored
#   write: incomplete, got <n> of 768 bytes, dropped
#   reset
#   rate 115200 | rate normal
#   graphic stored in slot <n> | graphic shown (preview)
#   graphic: incomplete, got <n> of 224640 bytes, dropped
#   show graphic <n>
#   loader mode
#   loader: sync answered 170 170 | loader: start answered 170
#   firmware: 14849 words written
#   firmware: incomplete, got <n> of 14849 words, dropped
#   message: <python repr of the bytes decoded as latin-1>, e.g. message: 'Hello'
import argparse
import os
import select
import signal
import sys
import time
import tty

SILENCE = 0.3          # seconds of silence that end a text message or a partial command
STALL = 6.0            # seconds of silence that abandon a block transfer
RATE_DELAY = 0.5       # pause before the second answer to a rate change
ACK = bytes([170])

SETTINGS_LEN, COLORS_LEN, WRITE_LEN = 157, 540, 768
WIDTH, HEIGHT = 480, 234
GRAPHIC_LEN = WIDTH * HEIGHT * 2            # 224640 = 438 blocks of 512 + one of 384
BLOCK = 512
FW_FIRST, FW_LAST = 0xFFFC, 0x17FC
FW_WORDS = (FW_FIRST - FW_LAST) // 4 + 1    # 14849
LOADER_CMD = bytes([27, 29, 73, 83, 80, 0, 85, 170, 85, 170, 13, 10])

# Commands by their leading bytes; None matches any byte.
COMMANDS = [
    ("settings_read", [27, 236]),
    ("write", [27, 101]),
    ("reset", [27, 64]),
    ("rate_fast", [28, 62, 3]),
    ("rate_normal", [28, 62, 4]),
    ("store_graphic", [28, 56, None]),
    ("preview_graphic", [28, 58]),
    ("show_graphic", [28, 54, None, 0]),
    ("loader_enter", list(LOADER_CMD)),
    ("loader_sync", [2, 24, 7, 119]),
    ("loader_start", [3, 25, 8, 136]),   # only in loader mode
]


def say(line):
    print(line, flush=True)


def matches(pattern, data):
    return all(p is None or p == b for p, b in zip(pattern, data))


# 5-6-5 pixel to 8-bit RGB: each channel is widened by repeating its top bits,
# r = R5<<3|R5>>2, g = G6<<2|G6>>4, b = B5<<3|B5>>2.
EXPAND5 = [(v << 3) | (v >> 2) for v in range(32)]
EXPAND6 = [(v << 2) | (v >> 4) for v in range(64)]


def graphic_to_ppm(data):
    # Row after row from the top, two bytes a pixel: B_Val (low byte: bits 0-4 blue,
    # bits 5-7 green bits 0-2), then G_Val (high byte: bits 0-2 green bits 3-5, bits 3-7 red).
    out = bytearray(b"P6\n%d %d\n255\n" % (WIDTH, HEIGHT))
    for k in range(0, GRAPHIC_LEN, 2):
        v = data[k] | (data[k + 1] << 8)
        out += bytes((EXPAND5[v >> 11], EXPAND6[(v >> 5) & 63], EXPAND5[v & 31]))
    return bytes(out)


class Display:
    def __init__(self, folder, fd):
        self.dir = folder
        self.fd = fd
        self.buf = bytearray()      # received bytes not yet used
        self.text = bytearray()     # text message being collected
        self.last_rx = time.monotonic()
        self.later = []             # (due time, bytes) answers sent after a pause
        self.expect = None          # (count, handler): the next count bytes go to handler
        self.loader = False
        self.load_state()

    # ---- state folder ----
    def path(self, name):
        return os.path.join(self.dir, name)

    def save(self, name, data):
        tmp = self.path(name + ".tmp")
        with open(tmp, "wb") as f:
            f.write(data)
        os.replace(tmp, self.path(name))

    def load_state(self):
        os.makedirs(self.dir, exist_ok=True)
        self.settings = bytes([170]) + bytes(SETTINGS_LEN - 1)
        self.colors = bytes(COLORS_LEN)
        self.scroll = [""] * 9
        found = []
        for name, size in (("settings.bin", SETTINGS_LEN), ("colors.bin", COLORS_LEN)):
            if os.path.exists(self.path(name)):
                with open(self.path(name), "rb") as f:
                    data = f.read()[:size]
                data += bytes(size - len(data))       # too short: padded with zeros
                if name == "settings.bin":
                    self.settings = data
                else:
                    self.colors = data
                found.append(name)
        if os.path.exists(self.path("scroll.txt")):
            with open(self.path("scroll.txt"), encoding="utf-8", errors="surrogatepass") as f:
                lines = f.read().split("\n")[:9]
            self.scroll = lines + [""] * (9 - len(lines))
            found.append("scroll.txt")
        say("state %s: %s" % (self.dir, "read " + " ".join(found) if found else "defaults"))

    # ---- output ----
    def send(self, data):
        os.write(self.fd, data)

    def send_later(self, data, delay):
        self.later.append((time.monotonic() + delay, data))

    # ---- input ----
    def feed(self, data):
        self.buf += data
        self.last_rx = time.monotonic()
        self.process()

    def process(self):
        while self.buf:
            if self.expect:
                count, handler = self.expect
                if len(self.buf) < count:
                    return
                data = bytes(self.buf[:count])
                del self.buf[:count]
                self.expect = None
                handler(data)
                continue
            waiting = False
            for name, pattern in COMMANDS:
                if name == "loader_start" and not self.loader:
                    continue
                if not matches(pattern, self.buf):
                    continue
                if len(self.buf) >= len(pattern):
                    self.flush_text()
                    cmd = bytes(self.buf[:len(pattern)])
                    del self.buf[:len(pattern)]
                    getattr(self, "do_" + name)(cmd)
                    break
                waiting = True          # a prefix of this command: wait for more
            else:
                if waiting:
                    return
                self.text.append(self.buf.pop(0))

    def tick(self):
        now = time.monotonic()
        for item in [x for x in self.later if x[0] <= now]:
            self.later.remove(item)
            self.send(item[1])
        quiet = now - self.last_rx
        if self.expect is None and quiet >= SILENCE:
            self.text += self.buf          # a partial command that never finished is text
            self.buf.clear()
            self.flush_text()
        elif self.expect is not None and quiet >= STALL:
            handler = self.expect[1]
            self.expect = None
            handler(None)                  # the transfer stalled: its handler reports it
            self.buf.clear()               # and its partial data is dropped

    def flush_text(self):
        if not self.text:
            return
        data = bytes(self.text)
        self.text.clear()
        with open(self.path("messages.txt"), "ab") as f:
            f.write(data + b"\n")
        say("message: %r" % data.decode("latin-1"))

    # ---- exchanges ----
    def do_settings_read(self, cmd):
        self.send(self.settings)

        def echo(data):
            if data == ACK:
                self.send(self.colors)
                say("settings read: sent %d + %d bytes" % (SETTINGS_LEN, COLORS_LEN))
            else:
                say("settings read: sent %d bytes, no 170 came back" % SETTINGS_LEN)
                if data:
                    self.buf[:0] = data    # not the echo: read it as ordinary input
        self.expect = (1, echo)

    def do_write(self, cmd):
        def got(data):
            if data is None:
                say("write: incomplete, got %d of %d bytes, dropped" % (2 + len(self.buf), WRITE_LEN))
            elif data[0] == 9:
                self.store_scroll(data[1:])
            elif data[0] == 170:
                self.settings = data[:SETTINGS_LEN]
                self.colors = data[SETTINGS_LEN:SETTINGS_LEN + COLORS_LEN]
                self.save("settings.bin", self.settings)
                self.save("colors.bin", self.colors)
                say("settings write: stored %d + %d bytes" % (SETTINGS_LEN, COLORS_LEN))
            else:
                say("write: unknown block %d, ignored" % data[0])
        self.expect = (WRITE_LEN - 2, got)

    def store_scroll(self, data):
        # 9 lines x 40 characters, two bytes a character, high byte first; 0 ends a line.
        lines = []
        for n in range(9):
            chars = []
            for k in range(40):
                v = (data[(n * 40 + k) * 2] << 8) | data[(n * 40 + k) * 2 + 1]
                if v == 0:
                    break
                chars.append(chr(v))
            lines.append("".join(chars))
        self.scroll = lines
        self.save("scroll.txt", ("\n".join(lines) + "\n").encode("utf-8", "surrogatepass"))
        say("scroll text: 9 lines stored")

    def do_reset(self, cmd):
        say("reset")

    def do_rate_fast(self, cmd):
        self.send(cmd[2:3])
        self.send_later(cmd[2:3], RATE_DELAY)
        say("rate 115200")

    def do_rate_normal(self, cmd):
        self.send(cmd[2:3])
        self.send_later(cmd[2:3], RATE_DELAY)
        say("rate normal")

    def do_store_graphic(self, cmd):
        self.receive_graphic(cmd[2])

    def do_preview_graphic(self, cmd):
        self.receive_graphic(None)

    def receive_graphic(self, slot):
        image = bytearray()

        def block(data):
            if data is None:
                got = len(image) + len(self.buf)
                say("graphic: incomplete, got %d of %d bytes, dropped" % (got, GRAPHIC_LEN))
                return
            image.extend(data)
            self.send(ACK)
            if len(image) < GRAPHIC_LEN:
                self.expect = (min(BLOCK, GRAPHIC_LEN - len(image)), block)
            elif slot is None:
                self.save("preview.ppm", graphic_to_ppm(image))
                self.save("shown.txt", b"preview\n")
                say("graphic shown (preview)")
            else:
                self.save("graphic_%02d.ppm" % slot, graphic_to_ppm(image))
                say("graphic stored in slot %d" % slot)
        self.send(ACK)          # ready
        self.expect = (BLOCK, block)

    def do_show_graphic(self, cmd):
        self.save("shown.txt", b"graphic %d\n" % cmd[2])
        say("show graphic %d" % cmd[2])

    def enter_loader(self):
        if not self.loader:
            self.loader = True
            say("loader mode")

    def do_loader_enter(self, cmd):
        self.enter_loader()

    def do_loader_sync(self, cmd):
        self.enter_loader()
        self.send(ACK + ACK)
        say("loader: sync answered 170 170")

    def do_loader_start(self, cmd):
        self.send(ACK)
        say("loader: start answered 170")
        image = bytearray(65536)
        state = {"addr": FW_FIRST, "words": 0}

        def word(data):
            if data is None:
                say("firmware: incomplete, got %d of %d words, dropped" % (state["words"], FW_WORDS))
                self.loader = False
                return
            i = state["addr"]
            image[i + 3], image[i + 2], image[i + 1], image[i] = data  # sent high byte first
            state["words"] += 1
            self.send(ACK)
            if i > FW_LAST:
                state["addr"] = i - 4
                self.expect = (4, word)
            else:
                self.save("firmware.bin", bytes(image))
                self.loader = False
                say("firmware: %d words written" % state["words"])
        self.expect = (4, word)


def main():
    ap = argparse.ArgumentParser(description="Stand-in for the serial customer display.")
    ap.add_argument("--port", default="/dev/ttyUSB0")
    ap.add_argument("--dir", default="display-state")
    args = ap.parse_args()

    master, slave = os.openpty()
    tty.setraw(master)
    tty.setraw(slave)
    ptsname = os.ttyname(slave)

    display = Display(os.path.abspath(args.dir), master)

    link = args.port
    os.makedirs(os.path.dirname(os.path.abspath(link)), exist_ok=True)
    if os.path.islink(link):
        os.unlink(link)
    elif os.path.exists(link):
        sys.exit("display.py: %s exists and is not a link; not replacing it" % link)
    os.symlink(ptsname, link)

    def stop(signum, frame):
        raise SystemExit(0)
    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)

    say("ready %s -> %s" % (link, ptsname))
    try:
        while True:
            ready, _, _ = select.select([master], [], [], 0.05)
            if ready:
                display.feed(os.read(master, 65536))
            display.tick()
    finally:
        if os.path.islink(link) and os.readlink(link) == ptsname:
            os.unlink(link)
        os.close(slave)
        os.close(master)


if __name__ == "__main__":
    main()
