"""Protocol of the R71 weighing terminal for 002 R71Mate (stand-in; see indicator.py).

HP0000 4712 unlocks ("XP0000 A"); XP0301 and XP0304 give model and serial ("XP030x A "text""); PV the
version line ("T: ..."); OPSTATE the option state. RDMID/RDSTRING <mid> read a menu value (bare) or a
string (quoted), WRMID/WRSTRING <mid> <value> write them ("OK"); C1FACTOR and DATETIME read or, with a
value, write the custom unit factor and the clock. The print fields (MIDs 48..97 of each print block of 100)
are kept per template, the one that the block's PrinterTemp MID (46) selects (until written, a field
holds its power-on value in every template). Libraries: DE n clears
library n, WR <record> adds one ("mode"fields..." as R71Mate sends it), SA n keeps what was written, and
RD n answers "<count>", "START", one "ID: ..." line a record, "END". XP0400 (leave remote mode) gets no
reply. Anything else, and a read of a value never written, answers "ES".

Power-on menu: r71-menu.txt beside this file, "<mid> <value>" a line. The data file (--data) holds
stored library records, "<library> ID: ..." a line, as RD returns them.
"""
import datetime
import os

# Field names of a library record after the mode, as WR sends them and RD shows them ("#" = the
# record's number, not shown; None = a value that RD does not show).
FIELDS = {
    1: ["#", "ID", "PN", "Name", "Tare Wt"],
    2: ["#", "ID", "PN", "Name", "APW", "Size", "Tare Wt"],
    3: ["#", "ID", "PN", "Name", "APW", "Size", "Under Limit", "Over Limit", "Tare Wt"],
    4: ["#", "ID", "PN", "Name", "APW", "TargetWt", "SP1", "SP2", "TareWt"],
    5: ["ID", "Name", "Item", "PN", "Name", "Platform", "Weight", "Tare"],
    6: ["ID", "Name", "Item", "Value", "Unit", "ValueInMM", "IndexInTab", "FM"],
}
DATE_FORMATS = {"359": "%m/%d/%Y", "360": "%d/%m/%Y", "361": "%Y/%m/%d"}
MID_DATE_FORMAT, MID_TIME_FORMAT, TID_12HR = "115", "117", "363"


class Device:
    def __init__(self, data_file=None):
        here = os.path.dirname(os.path.abspath(__file__))
        self.menu = {}
        with open(os.path.join(here, "r71-menu.txt"), encoding="utf-8") as f:
            for line in f:
                mid, _, value = line.rstrip("\r\n").partition(" ")
                if mid:
                    self.menu[mid] = value
        self.strings = {}
        self.factor = "1.00000"
        self.clock_offset = datetime.timedelta()
        self.libraries = {n: [] for n in range(1, 8)}
        if data_file:
            with open(data_file, encoding="utf-8") as f:
                for line in f:
                    library, _, record = line.strip().partition(" ")
                    if record:
                        self.libraries[int(library)].append(record)
        self.written = {n: [] for n in range(1, 8)}

    def key(self, mid):
        """Print fields are kept per template: the key holds the template that their block selects."""
        number = int(mid)
        if number // 100 in (1, 2, 3) and 48 <= number % 100 <= 97:
            return mid + "@" + self.menu.get(str(number // 100 * 100 + 46), "")
        return mid

    def clock_format(self, seconds):
        time = ("%I:%M" if self.menu.get(MID_TIME_FORMAT) == TID_12HR else "%H:%M") + (":%S" if seconds else "")
        return DATE_FORMATS.get(self.menu.get(MID_DATE_FORMAT), "%m/%d/%Y") + " " + time \
            + (" %p" if self.menu.get(MID_TIME_FORMAT) == TID_12HR else "")

    def reply(self, line):
        command, written, value = line.partition(" ")
        args = value.split(" ", 1)
        if command == "HP0000":
            return "XP0000 A" if value == "4712" else "ES"
        if command == "XP0301":
            return 'XP0301 A "R71MD6"'
        if command == "XP0304":
            return 'XP0304 A "B123456789"'
        if command == "PV":
            return "T: R71MD6 V1.00 LFT OFF"
        if command == "OPSTATE":
            return "0"
        if command == "XP0400":
            return None
        if command == "RDMID" and args[0].isdigit():
            return self.menu.get(self.key(args[0]), self.menu.get(args[0], "ES"))
        if command == "RDSTRING" and args[0].isdigit():
            return '"%s"' % self.strings.get(args[0], "")
        if command == "WRMID" and len(args) == 2 and args[0].isdigit():
            self.menu[self.key(args[0])] = args[1].strip()
            return "OK"
        if command == "WRSTRING" and args[0].isdigit():
            self.strings[args[0]] = args[1] if len(args) == 2 else ""
            return "OK"
        if command == "C1FACTOR":
            if not written:
                return self.factor
            if not value.strip():
                return "ES"
            self.factor = value
            return "OK"
        if command == "DATETIME":
            now = datetime.datetime.now() + self.clock_offset
            if not written:
                return now.strftime(self.clock_format(True))
            try:
                self.clock_offset += datetime.datetime.strptime(value, self.clock_format(False)) - now
            except ValueError:
                return "ES"
            return "OK"
        if command in ("RD", "DE", "SA") and value.isdigit() and int(value) in self.libraries:
            n = int(value)
            if command == "RD":
                records = self.libraries[n]
                return "\r\n".join([str(len(records)), "START"] + records + ["END"])
            if command == "DE":
                self.written[n] = []
                return "Library Formatted!"
            self.libraries[n] = list(self.written[n])
            return "SA A"
        if command == "WR":
            fields = value.split('"')
            if fields[0].isdigit() and int(fields[0]) in FIELDS:
                n = int(fields[0])
                shown = [(name, v) for name, v in zip(FIELDS[n], fields[1:]) if name != "#"]
                if n in (5, 6) and len(fields) > 3 and fields[3] == "1000":
                    shown = shown[:2] + [("Item", "NULL")]
                shown = [(name, str(int(v)) if name in ("ID", "Item") and v.isdigit() else "" if v == "~" else v)
                         for name, v in shown]
                # Platform follows the item name with no space between (R71Mate's key for it has none).
                self.written[n].append(" ".join("%s: %s" % f for f in shown).replace(" Platform: ", "Platform: "))
                return "WR A"
        return "ES"
