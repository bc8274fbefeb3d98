SOURCES := $(shell find src -name '*.cs')
REFERENCES := -r:System.Web -r:System.Web.Services -r:System.Web.Extensions -r:System.Configuration -r:System.Data -r:Mono.Data.Sqlite
HOST := fastcgi-mono-server4 /applications=/:$(CURDIR) /socket=tcp:127.0.0.1:9000
NGINX := nginx -p $(CURDIR)/ -c nginx.conf

build: bin/CeaseFire.dll App_Data/CeaseFire.db

bin/CeaseFire.dll: $(SOURCES)
	mkdir -p bin
	mcs -target:library -out:$@ $(REFERENCES) $(SOURCES)

App_Data/CeaseFire.db: App_Data/CeaseFire.sql
	rm -f $@
	sqlite3 $@ < $<

run: build
	$(NGINX) & $(HOST)

test: build
	$(HOST) & host=$$!; $(NGINX) & nginx=$$!; sh tests/run.sh; status=$$?; kill $$host $$nginx; exit $$status

.PHONY: build run test
