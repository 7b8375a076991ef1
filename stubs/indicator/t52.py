"""Protocol of the T52 weighing indicator for 001 T52Mate (stand-in; see indicator.py).

Text replies: ON -> "OK!", I11/I4/OPSTATE -> "<cmd> A <value>", PV -> "Sr <value>"; RDMID/RDSTRING/RDVALUE n
give the value stored under menu id n ("ES" when none), WRMID/WRSTRING/WRVALUE n v store it ("OK"); the
print fields of RS232 port 1 are kept per print template, the one chosen at its SelectTemp id;
DATETIME reads the running clock as T52Mate reads it, in the date and time formats of menu ids 124 and 126
with seconds; DATETIME <date> <time> sets it from those formats, seconds optional ("DATETIME A", else "ES").
Binary replies carry the terminal's little-endian structs (Pack=4 unless said): RDIdx n -> "RDIdx A " + index
info (Pack=1), RDLib i j -> "RDLib B " + 2-byte number + record padded to 128 bytes per record i..j, then
"RDLib A" (none: "RDLib I"); DE n clears library n ("DE A"), WRLib <nibble-coded record> adds to it ("WRLib A");
RDAI -> "RDAI A " + alibi info, RDAD n -> "RDAD A " + record n; RDMemIdx -> "RDMemIdx B " + name(16) and
length per file, then "RDMemIdx A"; RDMem name offset count -> "RDMem A " + those bytes. R01 gets no reply.

The data file holds one entry a line ('#' starts a comment; fields after the kind split at ';'):

    I11 T52P / I4 B0001 / PV T52P V1.00 LFT OFF / OPSTATE 1 1 1 / DATETIME 01/02/2030 03:04:05 AM
    MID <n> <value>                          menu value
    LIB1 PN;Name;tare                        weighing library      LIB2 PN;Name;refSize;APW;tare
    LIB3 PN;Name;refSize;under;over;APW;tare check library       LIB4 ID;Name;Password;role;d/m/yyyy
    ALIBI id;d/m/yyyy h:m:s;net;tare         alibi record          EDIT name;text   edit memory file
"""
import datetime
import struct

FORMATS = {1: "<32s32sd", 2: "<32s32sidd", 3: "<32s32sidddd", 4: "<32s32s32sIBBH"}
SELECT_TEMPLATE, TEMPLATE_FIELDS = 150, range(152, 202)  # MID_RS232_1_SelectTemp, MID_RS232_1_Field1..50
DATE_FORMATS = {"307": "%m/%d/%Y", "308": "%d/%m/%Y", "309": "%Y/%m/%d", "310": "%Y/%d/%m"}  # TID_DATEFMT_MDY..YDM
TIME_FORMATS = {"311": "%I:%M:%S %p", "312": "%H:%M:%S"}  # TID_TIMEFMT_12HR, TID_TIMEFMT_24HR
TYPES = {1: (bytes, bytes, float), 2: (bytes, bytes, int, float, float), 3: (bytes, bytes, int, float, float, float, float)}


class Device:
    def __init__(self, data_file=None):
        self.info = {"I11": "T52P", "I4": "B0001", "PV": "T52P V1.00 LFT OFF", "OPSTATE": "1 1 1"}
        self.offset, clock = datetime.timedelta(), "01/01/2030 00:00:00"
        self.menu, self.libraries, self.alibi, self.files = {}, {1: [], 2: [], 3: [], 4: []}, [], []
        self.library, self.fields = 1, {}
        if data_file:
            with open(data_file, encoding="utf-8") as f:
                for line in f:
                    kind, _, rest = line.strip().partition(" ")
                    if not kind or kind.startswith("#"):
                        continue
                    fields = rest.split(";")
                    if kind in self.info:
                        self.info[kind] = rest
                    elif kind == "DATETIME":
                        clock = rest
                    elif kind == "MID":
                        number, _, value = rest.partition(" ")
                        self.menu[int(number)] = value
                    elif kind.startswith("LIB"):
                        self.libraries[int(kind[3:])].append(pack_record(int(kind[3:]), fields))
                    elif kind == "ALIBI":
                        (d, mo, y), (h, mi, s) = [map(int, p.replace(":", "/").split("/")) for p in fields[1].split()]
                        self.alibi.append(struct.pack("<IBBHBBBB20s20s", int(fields[0]), d, mo, y, h, mi, s, 0,
                                                      fields[2].encode(), fields[3].encode()))
                    elif kind == "EDIT":
                        self.files.append((fields[0], fields[1].encode()))
        self.set_clock(clock)

    def reply(self, line):
        command, _, value = line.partition(" ")
        args = value.split()
        if command == "ON":
            return "OK!"
        if command in ("I11", "I4", "OPSTATE") and not args:
            return "%s A %s" % (command, self.info[command])
        if command == "PV":
            return "Sr " + self.info["PV"]
        if command in ("RDMID", "RDSTRING", "RDVALUE") and len(args) == 1:
            return self.fields.get(self.field(int(args[0])), self.menu.get(int(args[0]), "ES"))
        if command in ("WRMID", "WRSTRING", "WRVALUE") and args:
            number, _, text = value.partition(" ")
            if int(number) in TEMPLATE_FIELDS:
                self.fields[self.field(int(number))] = text
            else:
                self.menu[int(number)] = text
            return "OK"
        if command == "DATETIME":
            if not value:
                return (datetime.datetime.now() + self.offset).strftime(" ".join(self.formats()))
            return "DATETIME A" if self.set_clock(value) else "ES"
        if command == "RDIdx" and args and int(args[0]) in self.libraries:
            self.library = int(args[0])
            return b"RDIdx A " + struct.pack("<10sBH", b"T52LIB", self.library, len(self.libraries[self.library]))
        if command == "RDLib" and len(args) == 2:
            records = self.libraries[self.library]
            found = [b"RDLib B " + struct.pack("<H", i + 1) + records[i].ljust(128, b"\0")
                     for i in range(int(args[0]), min(int(args[1]) + 1, len(records)))]
            return b"\r\n".join(found + [b"RDLib A"]) if found else "RDLib I"
        if command == "DE" and args and int(args[0]) in self.libraries:
            self.library = int(args[0])
            self.libraries[self.library] = []
            return "DE A"
        if command == "WRLib":
            coded = value.encode("utf-8", "surrogateescape")
            self.libraries[self.library].append(bytes((coded[i] & 15) << 4 | coded[i + 1] & 15
                                                      for i in range(0, len(coded) - 1, 2)))
            return "WRLib A"
        if command == "RDAI":
            ids = [struct.unpack_from("<I", r)[0] for r in self.alibi]
            return b"RDAI A " + struct.pack("<8sIIhxx", b"AL1.0", min(ids, default=0), max(ids, default=0), 0)
        if command == "RDAD" and len(args) == 1:
            found = [r for r in self.alibi if struct.unpack_from("<I", r)[0] == int(args[0])]
            return b"RDAD A " + found[0] if found else "RDAD I"
        if command == "RDMemIdx":
            rows = [b"RDMemIdx B " + struct.pack("<16sI", name.encode(), len(data)) for name, data in self.files]
            return b"\r\n".join(rows + [b"RDMemIdx A"]) if rows else "RDMemIdx I"
        if command == "RDMem" and len(args) == 3:
            data = dict(self.files).get(args[0], b"")[int(args[1]):int(args[1]) + int(args[2])]
            return b"RDMem A " + data if len(data) == int(args[2]) else "RDMem I"
        if command == "R01":
            return None
        return "ES"

    def formats(self):
        return DATE_FORMATS.get(self.menu.get(124), "%m/%d/%Y"), TIME_FORMATS.get(self.menu.get(126), "%H:%M:%S")

    def set_clock(self, text):
        date, time = self.formats()
        for form in (date + " " + time, date + " " + time.replace(":%S", "")):
            try:
                self.offset = datetime.datetime.strptime(text, form) - datetime.datetime.now()
                return True
            except ValueError:
                pass
        return False

    def field(self, number):
        return (self.menu.get(SELECT_TEMPLATE), number) if number in TEMPLATE_FIELDS else None


def pack_record(mode, fields):
    if mode == 4:
        d, m, y = map(int, fields[4].split("/"))
        values = [fields[0].encode(), fields[1].encode(), fields[2].encode(), int(fields[3]), d, m, y]
    else:
        values = [t(v) if t is not bytes else v.encode() for t, v in zip(TYPES[mode], fields)]
    return struct.pack(FORMATS[mode], *values)
