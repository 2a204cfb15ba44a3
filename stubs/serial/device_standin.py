# Stand-in for a serial device (the scale on PORT_1, the card reader on PORT_2): opens a
# pseudo-terminal pair, links its far end at the path that the setting names, writes the device's
# frame (e.g. "ST, 024000kg" for the scale) every tenth of a second, and appends what it receives
# to a record file. Frames that nobody reads are dropped before the queue fills, as on a line with
# no port open: a full queue would cut a frame in two.
#   python3 device_standin.py LINK RECORD FRAME
import fcntl
import os
import pty
import select
import struct
import sys
import termios
import tty


def main():
    enllac, registre, trama = sys.argv[1], sys.argv[2], sys.argv[3].encode() + b"\r\n"
    master, slave = pty.openpty()
    tty.setraw(slave)
    os.set_blocking(master, False)
    if os.path.lexists(enllac):
        os.remove(enllac)
    os.symlink(os.ttyname(slave), enllac)
    print("device stand-in at", enllac, "->", os.ttyname(slave), flush=True)
    with open(registre, "ab", buffering=0) as rebut:
        while True:
            llegibles, _, _ = select.select([master], [], [], 0.1)
            if llegibles:
                rebut.write(os.read(master, 4096))
            else:
                if struct.unpack("i", fcntl.ioctl(slave, termios.FIONREAD, b"\0\0\0\0"))[0] > 2048:
                    termios.tcflush(slave, termios.TCIFLUSH)
                try:
                    os.write(master, trama)
                except BlockingIOError:
                    pass


if __name__ == "__main__":
    main()
