#!/bin/sh
# Builds the stand-in for the native TORDALOR link driver (see TORDALORLinkTreiber.c) into
# stubs/TORDALORLinkTreiber/bin/libTORDALORLinkTreiber.so; the project of TORDALORLinkWrapper
# (112) copies it beside TORDALORLinkWrapper.exe. Run before `dotnet build`; needs gcc.
set -e
cd "$(dirname "$0")"
mkdir -p bin
gcc -shared -fPIC -O2 -Wall -o bin/libTORDALORLinkTreiber.so TORDALORLinkTreiber.c
