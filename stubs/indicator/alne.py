"""Protocol of the pH/conductivity meter's stored records for 005 AlneBex (stand-in; see indicator.py).

I11 gives the model, I4 the serial number ('<cmd> A "<value>"'). The records come from the data file,
one per line as "<kind> <record>" (kinds below; '#' starts a comment), where a record is the
meter's ';'-separated "Key:value" list:

    I11 ST400M                     model          I4 B2024-0001          serial number
    RD0 <id> <record>              pH calibration RD1 <id> <record>      conductivity calibration
    RD2 <record>                   result (Type:pH or Type:COND), numbered 1.. in file order
    RD3_HEAD <record>              begin of the timed series
    RD3 <record>                   one reading of the series, numbered 1.. in file order
    RD3_END <record>               end of the series (RecNum:n;EndTime:date time)

RDIDX 0 / RDIDX 1 list the calibrations ("RDIDX n B <id>;<Time>" lines, then "RDIDX n A"; "RDIDX n I"
when there are none), RDIDX 2 / RDIDX 3 count the results and readings ("RDIDX n A <count>", or
"RDIDX n I"). RD0 <id> and RD1 <id> send that calibration, RD2 a b and RD3 a b the records a..b
("<cmd> B [k ]<record>" lines, then "<cmd> A"), RD3_HEAD and RD3_END their line ("<cmd> A <record>").
A record that is not there gives "<cmd> I", a command that is not known "ES".
"""


class Device:
    def __init__(self, data_file=None):
        self.info = {"I11": "", "I4": ""}
        self.calibrations = {"RD0": [], "RD1": []}
        self.results, self.series = [], []
        self.head = self.end = None
        if data_file:
            with open(data_file, encoding="utf-8") as f:
                for line in f:
                    kind, _, rest = line.strip().partition(" ")
                    if not kind or kind.startswith("#"):
                        continue
                    if kind in self.info:
                        self.info[kind] = rest
                    elif kind in self.calibrations:
                        number, _, record = rest.partition(" ")
                        self.calibrations[kind].append((number, record))
                    elif kind == "RD2":
                        self.results.append(rest)
                    elif kind == "RD3":
                        self.series.append(rest)
                    elif kind == "RD3_HEAD":
                        self.head = rest
                    elif kind == "RD3_END":
                        self.end = rest

    def reply(self, line):
        command, _, value = line.strip().partition(" ")
        args = value.split()
        if command in self.info and not args:
            return '%s A "%s"' % (command, self.info[command])
        if command == "RDIDX" and args in (["0"], ["1"]):
            head = "RDIDX " + args[0]
            found = self.calibrations["RD" + args[0]]
            if not found:
                return head + " I"
            return "\r\n".join(["%s B %s;%s" % (head, number, time(record)) for number, record in found] + [head + " A"])
        if command == "RDIDX" and args in (["2"], ["3"]):
            count = len(self.results if args[0] == "2" else self.series)
            return "RDIDX %s A %d" % (args[0], count) if count else "RDIDX %s I" % args[0]
        if command in self.calibrations and len(args) == 1:
            found = [record for number, record in self.calibrations[command] if number == args[0]]
            return "%s B %s\r\n%s A" % (command, found[0], command) if found else command + " I"
        if command in ("RD2", "RD3") and len(args) == 2 and all(a.isdigit() for a in args):
            records = self.results if command == "RD2" else self.series
            first, last = int(args[0]), min(int(args[1]), len(records))
            if first < 1 or first > last:
                return command + " I"
            numbered = command == "RD3"
            lines = ["%s B %s%s" % (command, "%d " % k if numbered else "", records[k - 1]) for k in range(first, last + 1)]
            return "\r\n".join(lines + [command + " A"])
        if command in ("RD3_HEAD", "RD3_END") and not args:
            record = self.head if command == "RD3_HEAD" else self.end
            return "%s A %s" % (command, record) if record is not None else command + " I"
        return "ES"


def time(record):
    for segment in record.split(";"):
        if segment.startswith("Time:"):
            return segment[len("Time:"):]
    return ""
