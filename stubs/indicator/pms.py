"""Protocol of the weighing indicator's printer menu for 004 PrinterMenuSetting (stand-in; see indicator.py).

I2 identifies the device; DAT and TIM read or set its clock (DAT dd mm yyyy, TIM hh mm ss); UMN1..UMN7
read or set the printer menu (header, date format, time format, "baud frame handshake", char set,
balance feature, O/T settings); HP0702 puts the menu back to its power-on values. A read answers
"<cmd> A <value>", a write "<cmd> A", anything else "ES". There are no stored records, so the data
file is not used.
"""
import datetime

POWER_ON = {"UMN1": "0", "UMN2": "0", "UMN3": "0", "UMN4": "6 3 0", "UMN5": "0", "UMN6": "0", "UMN7": "0"}


class Device:
    def __init__(self, data_file=None):
        self.menu = dict(POWER_ON)
        self.clock_offset = datetime.timedelta()

    def reply(self, line):
        command, _, value = line.strip().partition(" ")
        now = datetime.datetime.now() + self.clock_offset
        if command == "I2" and not value:
            return 'I2 A "PMS stand-in"'
        if command == "HP0702" and not value:
            self.menu = dict(POWER_ON)
            return "HP0702 A"
        if command in ("DAT", "TIM") and not value:
            return command + " A " + now.strftime("%d %m %Y" if command == "DAT" else "%H %M %S")
        if command in ("DAT", "TIM"):
            try:
                parts = [int(p) for p in value.split()]
                if command == "DAT":
                    day, month, year = parts
                    new = now.replace(year=year, month=month, day=day)
                else:
                    hour, minute, second = parts
                    new = now.replace(hour=hour, minute=minute, second=second)
            except ValueError:
                return command + " L"
            self.clock_offset += new - now
            return command + " A"
        if command in self.menu:
            if not value:
                return command + " A " + self.menu[command]
            self.menu[command] = " ".join(value.split())
            return command + " A"
        return "ES"
