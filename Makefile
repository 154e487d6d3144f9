MCS = mcs -sdk:4.8 -r:System.Windows.Forms

all: GTAPIASM.dll CSharpSIPPhone.exe

GTAPIASM.dll: stubs/*.cs
	$(MCS) -t:library -out:$@ $^

CSharpSIPPhone.exe: src/*.cs GTAPIASM.dll
	$(MCS) -t:winexe -r:GTAPIASM.dll -out:$@ src/*.cs

test: all
	$(MCS) -r:GTAPIASM.dll -r:CSharpSIPPhone.exe -out:Tests.exe tests/*.cs
	xvfb-run -a mono Tests.exe
