#!/bin/sh
# Stand-in for the command interpreter that ComSpec names on Windows, through which the program
# opens the mouse control panel ("/C main.cpl"): it prints the command it was given.
echo "ComSpec: $*"
